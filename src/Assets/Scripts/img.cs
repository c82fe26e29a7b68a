/*
 * Shows one of seven weapon sprites on this object's SpriteRenderer, chosen either by holding a
 * number key 1 to 7 or by touching a trigger that carries an item component. Both paths use the
 * same array, so slot n shows weapon[n-1].
 */
using UnityEngine;

public class img : MonoBehaviour
{
    public Sprite[] weapon = new Sprite[7];
    /// <summary>
    /// Fetched in Start from this same GameObject; both the key path and the trigger path write to
    /// it.
    /// </summary>
    SpriteRenderer spriteRenderer;

    void Start()
    {
        spriteRenderer = GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        weapon_img();
    }
    void weapon_img()
    {
        // These are separate ifs, not else-if, and GetKey is true on every frame a key is held, so
        // with several keys down the highest number wins: holding 2 and 5 shows weapon[4].
        if (Input.GetKey("1"))
            spriteRenderer.sprite = weapon[0];
        if (Input.GetKey("2"))
            spriteRenderer.sprite = weapon[1];
        if (Input.GetKey("3"))
            spriteRenderer.sprite = weapon[2];
        if (Input.GetKey("4"))
            spriteRenderer.sprite = weapon[3];
        if (Input.GetKey("5"))
            spriteRenderer.sprite = weapon[4];
        if (Input.GetKey("6"))
            spriteRenderer.sprite = weapon[5];
        if (Input.GetKey("7"))
            spriteRenderer.sprite = weapon[6];
    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        item pickup = collision.gameObject.GetComponent<item>();
        if (pickup == null)
            return;
        // Any weapon value outside 1 to 7 matches no case and leaves the current sprite unchanged.
        switch (pickup.weapon)
        {
            case 1:
                spriteRenderer.sprite = weapon[0];
                break;
            case 2:
                spriteRenderer.sprite = weapon[1];
                break;
            case 3:
                spriteRenderer.sprite = weapon[2];
                break;
            case 4:
                spriteRenderer.sprite = weapon[3];
                break;
            case 5:
                spriteRenderer.sprite = weapon[4];
                break;
            case 6:
                spriteRenderer.sprite = weapon[5];
                break;
            case 7:
                spriteRenderer.sprite = weapon[6];
                break;
        }
    }
}
