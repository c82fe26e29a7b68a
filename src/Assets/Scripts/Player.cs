using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


/// <summary>
/// This component moves the player within named border triggers and fires one of seven weapons.
/// Each weapon has its own cooldown pair. It also picks up weapon items and loads the game over
/// scene when the player falls low enough.
/// </summary>
public class Player : MonoBehaviour
{
    // Public 또는 Private는 변수앞에 붙이는 Lock의 개념이다.
    // Public은 유니티 에디터 창에서 변수가 노출 된다.
    // Private는 유니티 에디터 창에서 변수가 노출 되지 않는다.
    public bool isTouchTop;// Top과 닿는지 확인 할 수 있는 변수.
    public bool isTouchBottom;// Bottom과 닿는지 확인 할 수 있는 변수.
    public bool isTouchRight;// Right과 닿는지 확인 할 수 있는 변수.
    public bool isTouchLeft;// Left과 닿는지 확인 할 수 있는 변수.
    public float speed;
    /// <summary>
    /// The Max fields are cooldowns in seconds. A weapon may fire only when its matching Cur value
    /// has reached its Max.
    /// </summary>
    public float MaxRevolverDelay;// 딜레이 시간
    public float MaxSniperDelay;
    public float MaxShotgunDelay;
    public float MaxArrowDelay;
    public float MaxDaggerDelay;
    public float MaxMinBulletDelay;
    public float MaxWideShotgunDelay;
    // 최대 딜레이.
    public float CurRevolverDelay;// 현재 딜레이
    public float CurSniperDelay;
    public float CurShotgunDelay;
    public float CurArrowDelay;
    public float CurDaggerDelay;
    public float CurMinBulletDelay;
    public float CurWideShotgunDelay;
    // 현재 딜레이.
    public float weapon;

    /// <summary>
    /// Set to 1 when the player falls below the game over height.
    /// </summary>
    public static int win;

    public GameObject Revolver_bullet_R;// 리볼버 총알
    public GameObject Revolver_bullet_L;

    public GameObject sniper_rifle_bullets_R;// 저격총 총알
    public GameObject sniper_rifle_bullets_L;

    public GameObject shotgun_bullet;// 샷건 총알

    public GameObject arrow_R; // 화살 총알
    public GameObject arrow_L;

    public GameObject dagger_bullet; // 단도 총알

    public GameObject min_bullet_R; // 미니건 총알
    public GameObject min_bullet_L;

    Animator anim;

    void Awake()// 오브젝트가 생성될 때 한 번 Awake 함수를 호출.
    {
        // Move writes to this Animator on horizontal key changes, so the object needs an Animator
        // component.
        anim = GetComponent<Animator>();//Animator 컴포넌트를 anim 변수에 넣는다.
    }

    void Update()// Update = 매 프레임 호출 시켜주는 함수
    {
        Move();// Move() 함수 호출 -> player 움직이기.

        // Shooting is only possible while a horizontal key is held, so the player cannot fire
        // while standing still or moving only vertically. Fire itself also requires Fire1 plus
        // exactly one of Left1 or Right1.
        if (Input.GetButton("Horizontal")) // 좌우로 움직일 때만 공격이 가능하게
        {
            Fire();// Fire() 함수 호출 -> 발사.
        }
        // Reload runs after Fire, so a weapon that fired this frame already has this frame's
        // deltaTime added back. Timers for unselected weapons keep counting too, so switching to a
        // weapon that has waited long enough lets it fire at once.
        Reload();// Reload() 함수 호출 -> 재장전.
        // PickWeapon runs after Fire, so a newly chosen weapon fires no earlier than the next
        // frame.
        PickWeapon();// PickWeapon() 함수 호출 -> 무기 선택.
        GameOver();// GameOver() 함수 호출 -> 게임 오버 씬으로 넘어가기.
    }

    void GameOver()
    {
        // This check repeats every frame while the player is at or below −6, until the scene
        // change takes effect.
        if (transform.position.y <= -6.0f)
        {
            // A single-scene LoadScene takes effect later in the frame rather than immediately, so
            // the following line still runs.
            SceneManager.LoadScene("s_3");
            // As a static field, win is not tied to this object, so it can still be read after the
            // scene changes.
            win = 1;
        }
        // player가 맨 밑으로 가면 GameOver 씬으로 가고 win = 1로
            
    }
    void Move()
    {
        // 좌우 움직임 보정
        float h = Input.GetAxisRaw("Horizontal");
        // GetAxisRaw gives exactly −1, 0 or 1 from keys. The exact comparison therefore blocks
        // only movement into a wall already touched, and movement away from it still works.
        if ((isTouchRight && h == 1) ||
            (isTouchLeft && h == -1))
        {
            h = 0;
        }
        // 상하 움직임 보정
        float v = Input.GetAxisRaw("Vertical");
        if ((isTouchTop && v == 1) ||
            (isTouchBottom && v == -1))
        {
            v = 0;
        }
        // 변수에 최종 정리(이동량).
        Vector3 curPos = transform.position;
        // Vertical movement is 1.1 times horizontal. For example, with speed 5 and deltaTime 0.02,
        // one frame moves 0.1 units sideways and 0.11 units vertically.
        Vector3 nextPos = new Vector3(h, v * 1.1f, 0) * speed * Time.deltaTime;
        transform.position = curPos + nextPos;

        // This runs only on the frame a horizontal key goes down or up. It sends the value after
        // wall blocking, so pressing into a touched wall sends 0.
        if (Input.GetButtonDown("Horizontal") || Input.GetButtonUp("Horizontal"))
        {   // 좌우 입력이 바뀔 때 애니메이션 변경
            // A cast of h, which is −1, 0 or 1, gives the animator's Input parameter.
            anim.SetInteger("Input", (int)h);
        }
    }

    void Fire()
    {
        if (!Input.GetButton("Fire1")) // Fire1을 누르고 있을 때만 공격
        {
            return;
        }
        // 고른 무기의 딜레이 보다 작으면 총알 안보임.
        if (weapon == 1 && CurRevolverDelay < MaxRevolverDelay)
        {
            return;
        }
        if (weapon == 2 && CurSniperDelay < MaxSniperDelay)
        {
            return;
        }
        if (weapon == 3 && CurShotgunDelay < MaxShotgunDelay)
        {
            return;
        }
        if (weapon == 4 && CurArrowDelay < MaxArrowDelay)
        {
            return;
        }
        if (weapon == 5 && CurDaggerDelay < MaxDaggerDelay)
        {
            return;
        }
        if (weapon == 6 && CurMinBulletDelay < MaxMinBulletDelay)
        {
            return;
        }
        if (weapon == 7 && CurWideShotgunDelay < MaxWideShotgunDelay)
        {
            return;
        }
        // If weapon matches no case, such as the default 0 before any key or item sets it, nothing
        // spawns and no delay is reset.
        switch (weapon) // weapon 값에 따라 총알을 발사한다.(무기 1~7번)
        {
            case 1: // 리볼버

                // Each direction needs its own button held without the opposite one, so holding
                // both spawns nothing.
                if (Input.GetButton("Left1") && !Input.GetButton("Right1"))
                {
                    GameObject bullet = Instantiate(Revolver_bullet_L, transform.position + Vector3.left * 0.1f, transform.rotation);
                    // 리볼버 프리팹을 플레이어 위치의 왼쪽에 복제하고, 플레이어의 회전을 총알에게 그대로 적용한다.
                    // GameObject = 유니티 오브젝트의 이름을 적을 때는 게임 오브젝트라고 적어야 한다. 변수명.
                    // Instantiate = 총알을 복제해준다.
                    Rigidbody2D bulletRigidbody2D = bullet.GetComponent<Rigidbody2D>();
                    // bullet의 rigidbody2D(총알)에게 이펙트를 내는 물리를 체크해주는 변수.
                    bulletRigidbody2D.AddForce(Vector2.left * 100, ForceMode2D.Impulse);
                    // 임펄스값 100으로 총알이 날라간다.
                }

                if (Input.GetButton("Right1") && !Input.GetButton("Left1"))
                {
                    GameObject bullet = Instantiate(Revolver_bullet_R, transform.position + Vector3.right * 0.1f, transform.rotation);
                    // 리볼버 프리팹을 플레이어 위치의 오른쪽에 복제하고, 플레이어의 회전을 총알에게 그대로 적용한다.
                    //  GameObject = 유니티 오브젝트의 이름을 적을 때는 게임 오브젝트라고 적어야 한다. 변수명.
                    //  Instantiate = 총알을 복제해준다.
                    Rigidbody2D bulletRigidbody2D = bullet.GetComponent<Rigidbody2D>();
                    // bullet의 rigidbody2D(총알)에게 이펙트를 내는 물리를 체크해주는 변수.
                    bulletRigidbody2D.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                    // 임펄스값 100으로 총알이 날라간다.
                }

                // The delay resets whenever this case is reached, even if neither or both of Left1
                // and Right1 were held and no bullet spawned. The same holds for every weapon
                // below.
                CurRevolverDelay = 0;
                break;

            case 2: // 저격총

                if (Input.GetButton("Left1") && !Input.GetButton("Right1"))
                {   // GetButton = 버튼을 누르고 있을 때  && = and 연산자
                    GameObject bullet = Instantiate(sniper_rifle_bullets_L, transform.position + Vector3.left * 0.1f, transform.rotation);
                    // 저격용 소총 프리팹을 플레이어 위치의 왼쪽에 복제하고, 플레이어의 회전을 총알에게 그대로 적용한다.
                    // GameObject = 유니티 오브젝트의 이름을 적을 때는 게임 오브젝트라고 적어야 한다. 변수명.
                    // Instantiate = 총알을 복제해준다.
                    Rigidbody2D bulletRigidbody2D = bullet.GetComponent<Rigidbody2D>();
                    // bullet의 rigidbody2D(총알)에게 이펙트를 내는 물리를 체크해주는 변수.
                    bulletRigidbody2D.AddForce(Vector2.left * 200, ForceMode2D.Impulse);
                    // 임펄스값 200으로 총알이 날라간다.
                }
                if (Input.GetButton("Right1") && !Input.GetButton("Left1"))
                {   // GetButton = 버튼을 누르고 있을 때  && = and 연산자
                    GameObject bullet = Instantiate(sniper_rifle_bullets_R, transform.position + Vector3.right * 0.1f, transform.rotation);
                    // 저격용 소총 프리팹을 플레이어 위치의 오른쪽에 복제하고, 플레이어의 회전을 총알에게 그대로 적용한다.
                    //  GameObject = 유니티 오브젝트의 이름을 적을 때는 게임 오브젝트라고 적어야 한다. 변수명.
                    //  Instantiate = 총알을 복제해준다.
                    Rigidbody2D bulletRigidbody2D = bullet.GetComponent<Rigidbody2D>();
                    // bullet의 rigidbody2D(총알)에게 이펙트를 내는 물리를 체크해주는 변수.
                    bulletRigidbody2D.AddForce(Vector2.right * 200, ForceMode2D.Impulse);
                    // 임펄스값 200으로 총알이 날라간다.
                }

                CurSniperDelay = 0;
                break;

            case 3: // 샷건

                // Eight pellets form a two-column grid, 0.2 and 0.4 units out from the player.
                // Rows sit at +0.2, 0, −0.2 and −0.4 vertically. All pellets get the same impulse,
                // so the pattern keeps its shape as it flies.
                if (Input.GetButton("Left1") && !Input.GetButton("Right1"))
                {
                    GameObject bullet1 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.2f, transform.rotation);
                    // GameObject = 유니티 오브젝트의 이름을 적을 때는 게임 오브젝트라고 적어야 한다. 변수명.
                    // Instantiate = 총알을 복제해준다.
                    GameObject bullet2 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.2f + Vector3.up * 0.2f, transform.rotation);
                    GameObject bullet3 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.2f + Vector3.down * 0.2f, transform.rotation);
                    GameObject bullet4 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.2f + Vector3.down * 0.4f, transform.rotation);
                    GameObject bullet5 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.4f, transform.rotation);
                    GameObject bullet6 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.4f + Vector3.up * 0.2f, transform.rotation);
                    GameObject bullet7 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.4f + Vector3.down * 0.2f, transform.rotation);
                    GameObject bullet8 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.4f + Vector3.down * 0.4f, transform.rotation);
                    // 샷건 프리팹을 플레이어 위치의 왼쪽에 복제하고, 플레이어의 회전을 총알에게 그대로 적용한다.
                    Rigidbody2D bulletRigidbody2D1 = bullet1.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D2 = bullet2.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D3 = bullet3.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D4 = bullet4.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D5 = bullet5.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D6 = bullet6.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D7 = bullet7.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D8 = bullet8.GetComponent<Rigidbody2D>();
                    // bullet1 ~ bullet8의 rigidbody2D(총알)에게 이펙트를 내는 물리를 체크해주는 변수.
                    bulletRigidbody2D1.AddForce(Vector2.left * 40, ForceMode2D.Impulse);
                    bulletRigidbody2D2.AddForce(Vector2.left * 40, ForceMode2D.Impulse);
                    bulletRigidbody2D3.AddForce(Vector2.left * 40, ForceMode2D.Impulse);
                    bulletRigidbody2D4.AddForce(Vector2.left * 40, ForceMode2D.Impulse);
                    bulletRigidbody2D5.AddForce(Vector2.left * 40, ForceMode2D.Impulse);
                    bulletRigidbody2D6.AddForce(Vector2.left * 40, ForceMode2D.Impulse);
                    bulletRigidbody2D7.AddForce(Vector2.left * 40, ForceMode2D.Impulse);
                    bulletRigidbody2D8.AddForce(Vector2.left * 40, ForceMode2D.Impulse);
                    // 임펄스값 40으로 총알 bullet1 ~ bullet8가 날라간다.
                }
                if (Input.GetButton("Right1") && !Input.GetButton("Left1"))
                {
                    GameObject bullet1 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.2f, transform.rotation);
                    // GameObject = 유니티 오브젝트의 이름을 적을 때는 게임 오브젝트라고 적어야 한다. 변수명.
                    // Instantiate = 총알을 복제해준다.
                    GameObject bullet2 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.2f + Vector3.up * 0.2f, transform.rotation);
                    GameObject bullet3 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.2f + Vector3.down * 0.2f, transform.rotation);
                    GameObject bullet4 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.2f + Vector3.down * 0.4f, transform.rotation);
                    GameObject bullet5 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.4f, transform.rotation);
                    GameObject bullet6 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.4f + Vector3.up * 0.2f, transform.rotation);
                    GameObject bullet7 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.4f + Vector3.down * 0.2f, transform.rotation);
                    GameObject bullet8 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.4f + Vector3.down * 0.4f, transform.rotation);
                    // 샷건 프리팹을 플레이어 위치의 오른쪽에 복제하고, 플레이어의 회전을 총알에게 그대로 적용한다.
                    Rigidbody2D bulletRigidbody2D1 = bullet1.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D2 = bullet2.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D3 = bullet3.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D4 = bullet4.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D5 = bullet5.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D6 = bullet6.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D7 = bullet7.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D8 = bullet8.GetComponent<Rigidbody2D>();
                    // bullet1 ~ bullet8의 rigidbody2D(총알)에게 이펙트를 내는 물리를 체크해주는 변수.
                    bulletRigidbody2D1.AddForce(Vector2.right * 40, ForceMode2D.Impulse);
                    bulletRigidbody2D2.AddForce(Vector2.right * 40, ForceMode2D.Impulse);
                    bulletRigidbody2D3.AddForce(Vector2.right * 40, ForceMode2D.Impulse);
                    bulletRigidbody2D4.AddForce(Vector2.right * 40, ForceMode2D.Impulse);
                    bulletRigidbody2D5.AddForce(Vector2.right * 40, ForceMode2D.Impulse);
                    bulletRigidbody2D6.AddForce(Vector2.right * 40, ForceMode2D.Impulse);
                    bulletRigidbody2D7.AddForce(Vector2.right * 40, ForceMode2D.Impulse);
                    bulletRigidbody2D8.AddForce(Vector2.right * 40, ForceMode2D.Impulse);
                    // 임펄스값 40으로 총알 bullet1 ~ bullet8가 날라간다.
                }

                CurShotgunDelay = 0;
                break;

            case 4: // 활

                if (Input.GetButton("Left1") && !Input.GetButton("Right1"))
                {
                    // The arrow spawns 0.005 units below the player's centre as well as to the
                    // side.
                    GameObject bullet = Instantiate(arrow_L, transform.position + Vector3.left * 0.1f + Vector3.down * 0.005f, transform.rotation);
                    // 화살 프리팹을 플레이어 위치의 왼쪽에 복제하고, 플레이어의 회전을 총알에게 그대로 적용한다.
                    // GameObject = 유니티 오브젝트의 이름을 적을 때는 게임 오브젝트라고 적어야 한다. 변수명.
                    // Instantiate = 총알을 복제해준다.
                    Rigidbody2D bulletRigidbody2D = bullet.GetComponent<Rigidbody2D>();
                    // bullet의 rigidbody2D(총알)에게 이펙트를 내는 물리를 체크해주는 변수.
                    bulletRigidbody2D.AddForce(Vector2.left * 200, ForceMode2D.Impulse);
                    // 임펄스값 200으로 총알이 날라간다.
                }
                if (Input.GetButton("Right1") && !Input.GetButton("Left1"))
                {
                    GameObject bullet = Instantiate(arrow_R, transform.position + Vector3.right * 0.1f + Vector3.down * 0.005f, transform.rotation);
                    // 화살 프리팹을 플레이어 위치의 오른쪽에 복제하고, 플레이어의 회전을 총알에게 그대로 적용한다.
                    // GameObject = 유니티 오브젝트의 이름을 적을 때는 게임 오브젝트라고 적어야 한다. 변수명.
                    // Instantiate = 총알을 복제해준다.
                    Rigidbody2D bulletRigidbody2D = bullet.GetComponent<Rigidbody2D>();
                    // bullet의 rigidbody2D(총알)에게 이펙트를 내는 물리를 체크해주는 변수.
                    bulletRigidbody2D.AddForce(Vector2.right * 200, ForceMode2D.Impulse);
                    // 임펄스값 200으로 총알이 날라간다.
                }

                CurArrowDelay = 0;
                break;

            case 5: // 단도
                if (Input.GetButton("Left1") && !Input.GetButton("Right1"))
                {
                    GameObject bullet = Instantiate(dagger_bullet, transform.position + Vector3.left * 0.1f, transform.rotation);
                    // 단도 프리팹을 플레이어 위치의 왼쪽에 복제하고, 플레이어의 회전을 총알에게 그대로 적용한다.
                    // GameObject = 유니티 오브젝트의 이름을 적을 때는 게임 오브젝트라고 적어야 한다. 변수명.
                    // Instantiate = 총알을 복제해준다.
                    Rigidbody2D bulletRigidbody2D = bullet.GetComponent<Rigidbody2D>();
                    // bullet의 rigidbody2D(총알)에게 이펙트를 내는 물리를 체크해주는 변수.
                    bulletRigidbody2D.AddForce(Vector2.left * 120, ForceMode2D.Impulse);
                    // 임펄스값 120으로 총알이 날라간다.
                }
                if (Input.GetButton("Right1") && !Input.GetButton("Left1"))
                {
                    GameObject bullet = Instantiate(dagger_bullet, transform.position + Vector3.right * 0.1f, transform.rotation);
                    // 단도 프리팹을 플레이어 위치의 오른쪽에 복제하고, 플레이어의 회전을 총알에게 그대로 적용한다.
                    // GameObject = 유니티 오브젝트의 이름을 적을 때는 게임 오브젝트라고 적어야 한다. 변수명.
                    // Instantiate = 총알을 복제해준다.
                    Rigidbody2D bulletRigidbody2D = bullet.GetComponent<Rigidbody2D>();
                    // bullet의 rigidbody2D(총알)에게 이펙트를 내는 물리를 체크해주는 변수.
                    bulletRigidbody2D.AddForce(Vector2.right * 120, ForceMode2D.Impulse);
                    // 임펄스값 120으로 총알이 날라간다.
                }

                CurDaggerDelay = 0;
                break;

            case 6: // 미니건

                if (Input.GetButton("Left1") && !Input.GetButton("Right1"))
                {
                    GameObject bullet = Instantiate(min_bullet_L, transform.position + Vector3.left * 0.2f, transform.rotation);
                    // 미니건 프리팹을 플레이어 위치의 왼쪽에 복제하고, 플레이어의 회전을 총알에게 그대로 적용한다.
                    // GameObject = 유니티 오브젝트의 이름을 적을 때는 게임 오브젝트라고 적어야 한다. 변수명.
                    // Instantiate = 총알을 복제해준다.
                    Rigidbody2D bulletRigidbody2D = bullet.GetComponent<Rigidbody2D>();
                    // bullet의 rigidbody2D(총알)에게 이펙트를 내는 물리를 체크해주는 변수.
                    bulletRigidbody2D.AddForce(Vector2.left * 20, ForceMode2D.Impulse);
                    // 임펄스값 20으로 총알이 날라간다.
                }
                if (Input.GetButton("Right1") && !Input.GetButton("Left1"))
                {
                    GameObject bullet = Instantiate(min_bullet_R, transform.position + Vector3.right * 0.2f, transform.rotation);
                    // 미니건 프리팹을 플레이어 위치의 오른쪽에 복제하고, 플레이어의 회전을 총알에게 그대로 적용한다.
                    // GameObject = 유니티 오브젝트의 이름을 적을 때는 게임 오브젝트라고 적어야 한다. 변수명.
                    // Instantiate = 총알을 복제해준다.
                    Rigidbody2D bulletRigidbody2D = bullet.GetComponent<Rigidbody2D>();
                    // bullet의 rigidbody2D(총알)에게 이펙트를 내는 물리를 체크해주는 변수.
                    bulletRigidbody2D.AddForce(Vector2.right * 20, ForceMode2D.Impulse);
                    // 임펄스값 20으로 총알이 날라간다.
                }

                CurMinBulletDelay = 0;
                break;

            // This case reuses the shotgun_bullet prefab with its own delay pair and an impulse of
            // 100. The left grid sits at 0.25 and 0.45 units out, with rows at +0.25, 0, −0.25 and
            // −0.45.
            case 7:
                if (Input.GetButton("Left1") && !Input.GetButton("Right1"))
                {
                    GameObject bullet1 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.25f, transform.rotation);
                    // GameObject = 유니티 오브젝트의 이름을 적을 때는 게임 오브젝트라고 적어야 한다. 변수명.
                    // Instantiate = 총알을 복제해준다.
                    GameObject bullet2 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.25f + Vector3.up * 0.25f, transform.rotation);
                    GameObject bullet3 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.25f + Vector3.down * 0.25f, transform.rotation);
                    GameObject bullet4 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.25f + Vector3.down * 0.45f, transform.rotation);
                    GameObject bullet5 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.45f, transform.rotation);
                    GameObject bullet6 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.45f + Vector3.up * 0.25f, transform.rotation);
                    GameObject bullet7 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.45f + Vector3.down * 0.25f, transform.rotation);
                    GameObject bullet8 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.45f + Vector3.down * 0.45f, transform.rotation);
                    // 샷건 프리팹을 복제하고, 플레이어의 회전을 총알에게 그대로 적용한다.
                    Rigidbody2D bulletRigidbody2D1 = bullet1.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D2 = bullet2.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D3 = bullet3.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D4 = bullet4.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D5 = bullet5.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D6 = bullet6.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D7 = bullet7.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D8 = bullet8.GetComponent<Rigidbody2D>();
                    // bullet1 ~ bullet8의 rigidbody2D(총알)에게 이펙트를 내는 물리를 체크해주는 변수.
                    bulletRigidbody2D1.AddForce(Vector2.left * 100, ForceMode2D.Impulse);
                    bulletRigidbody2D2.AddForce(Vector2.left * 100, ForceMode2D.Impulse);
                    bulletRigidbody2D3.AddForce(Vector2.left * 100, ForceMode2D.Impulse);
                    bulletRigidbody2D4.AddForce(Vector2.left * 100, ForceMode2D.Impulse);
                    bulletRigidbody2D5.AddForce(Vector2.left * 100, ForceMode2D.Impulse);
                    bulletRigidbody2D6.AddForce(Vector2.left * 100, ForceMode2D.Impulse);
                    bulletRigidbody2D7.AddForce(Vector2.left * 100, ForceMode2D.Impulse);
                    bulletRigidbody2D8.AddForce(Vector2.left * 100, ForceMode2D.Impulse);
                    // 임펄스값 100으로 총알 bullet1 ~ bullet8가 날라간다.
                }
                if (Input.GetButton("Right1") && !Input.GetButton("Left1"))
                {
                    // This right-side grid uses 0.2 and 0.4 spacing, the same as weapon 3.
                    GameObject bullet1 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.2f, transform.rotation);
                    // GameObject = 유니티 오브젝트의 이름을 적을 때는 게임 오브젝트라고 적어야 한다. 변수명.
                    // Instantiate = 총알을 복제해준다.
                    GameObject bullet2 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.2f + Vector3.up * 0.2f, transform.rotation);
                    GameObject bullet3 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.2f + Vector3.down * 0.2f, transform.rotation);
                    GameObject bullet4 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.2f + Vector3.down * 0.4f, transform.rotation);
                    GameObject bullet5 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.4f, transform.rotation);
                    GameObject bullet6 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.4f + Vector3.up * 0.2f, transform.rotation);
                    GameObject bullet7 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.4f + Vector3.down * 0.2f, transform.rotation);
                    GameObject bullet8 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.4f + Vector3.down * 0.4f, transform.rotation);
                    // 샷건 프리팹을 플레이어 위치의 오른쪽에 복제하고, 플레이어의 회전을 총알에게 그대로 적용한다.
                    Rigidbody2D bulletRigidbody2D1 = bullet1.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D2 = bullet2.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D3 = bullet3.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D4 = bullet4.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D5 = bullet5.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D6 = bullet6.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D7 = bullet7.GetComponent<Rigidbody2D>();
                    Rigidbody2D bulletRigidbody2D8 = bullet8.GetComponent<Rigidbody2D>();
                    //  bullet1~bullet8의 rigidbody2D(총알)에게 이펙트를 내는 물리를 체크해주는 변수.
                    bulletRigidbody2D1.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                    bulletRigidbody2D2.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                    bulletRigidbody2D3.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                    bulletRigidbody2D4.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                    bulletRigidbody2D5.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                    bulletRigidbody2D6.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                    bulletRigidbody2D7.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                    bulletRigidbody2D8.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                    // 임펄스값 100으로 총알 bullet1 ~ bullet8가 날라간다.
                }

                CurWideShotgunDelay = 0;
                break;
        }
    }
    // Reload -> 재장전
    void Reload()
    {
        // 각각의 딜레이가 Time.deltaTime(이전 프레임과 현제 프레임 사이의 시간)만큼 늘어난다.
        CurRevolverDelay += Time.deltaTime;
        CurSniperDelay += Time.deltaTime;
        CurShotgunDelay += Time.deltaTime;
        CurArrowDelay += Time.deltaTime;
        CurDaggerDelay += Time.deltaTime;
        CurMinBulletDelay += Time.deltaTime;
        CurWideShotgunDelay += Time.deltaTime;
    }

    void PickWeapon()
    {// 숫자 키로 무기 변경.
        // GetKey checks every held frame, not only key presses. If several number keys are held at
        // once, the highest one checked last wins.
        if (Input.GetKey("1"))
        {   // 리볼버
            weapon = 1;
        }
        if (Input.GetKey("2"))
        {   // 저격용 소총
            weapon = 2;
        }
        if (Input.GetKey("3"))
        {   // 샷건
            weapon = 3;
        }
        if (Input.GetKey("4"))
        {   // 활
            weapon = 4;
        }
        if (Input.GetKey("5"))
        {   // 단도
            weapon = 5;
        }
        if (Input.GetKey("6"))
        {   // 미니건
            weapon = 6;
        }
        if (Input.GetKey("7"))
        {   // 샷건
            weapon = 7;
        }
    }

    // 트리거 충돌
    private void OnTriggerEnter2D(Collider2D collision)
    {
        // Tag and object name must match exactly, since the comparison is case-sensitive. A Border
        // object with any other name sets no flag.
        if (collision.gameObject.tag == "Border")
        {
            switch (collision.gameObject.name)
            {
                case "Top":
                    // These flags stay set until OnTriggerExit2D clears them for the same name.
                    // Move reads them to cancel movement into that side.
                    isTouchTop = true;
                    break;
                case "Bottom":
                    isTouchBottom = true;
                    break;
                case "Right":
                    isTouchRight = true;
                    break;
                case "Left":
                    isTouchLeft = true;
                    break;
            }
        }
        else if (collision.gameObject.tag == "item")
        {
            // Only values 1 to 7 change the weapon. Any other value leaves it unchanged, but the
            // item is still destroyed below.
            switch (collision.gameObject.GetComponent<item>().weapon)
            {
                case 1:
                    weapon = 1;
                    break;
                case 2:
                    weapon = 2;
                    break;
                case 3:
                    weapon = 3;
                    break;
                case 4:
                    weapon = 4;
                    break;
                case 5:
                    weapon = 5;
                    break;
                case 6:
                    weapon = 6;
                    break;
                case 7:
                    weapon = 7;
                    break;
            }
            // The item is removed on first contact, so it cannot be picked up twice.
            Destroy(collision.gameObject);
        }
    }
    // 트리거 충돌 해제
    private void OnTriggerExit2D(Collider2D collision)
    {
        // This mirrors OnTriggerEnter2D, so a border object must keep the same tag and name while
        // touching the player. Otherwise its flag is never cleared.
        if (collision.gameObject.tag == "Border")
        {
            switch (collision.gameObject.name)
            {
                case "Top":
                    isTouchTop = false;
                    break;
                case "Bottom":
                    isTouchBottom = false;
                    break;
                case "Right":
                    isTouchRight = false;
                    break;
                case "Left":
                    isTouchLeft = false;
                    break;
            }
        }
    }
}
