/*
 * Spawns a random item prefab at this object's position once on Start, then again every 15 seconds
 * through a coroutine that restarts itself. Both places use the same roll and table. The ranges
 * never overlap, so each roll spawns at most one prefab, and some rolls spawn none.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class item_drop : MonoBehaviour
{
    /// <summary>
    /// The roll order does not follow the field numbers. Prefab6 has the rarest range, then Prefab4
    /// and Prefab5, then Prefab3, and Prefab1 and Prefab2 are the most common.
    /// </summary>
    public GameObject DropPrefab1;
    public GameObject DropPrefab2;
    public GameObject DropPrefab3;
    public GameObject DropPrefab4;
    public GameObject DropPrefab5;
    public GameObject DropPrefab6;
    public int count;

    void Start()
    {
        first_drop();
        StartCoroutine(item());
    }
    void first_drop()
    {
        // The integer overload of Random.Range excludes the maximum, so j is a whole number from 1
        // to 99. The table gives 5 values to Prefab6, 10 each to Prefab4 and Prefab5, 15 to
        // Prefab3, and 20 each to Prefab1 and Prefab2. The 19 values from 81 to 99 spawn nothing.
        float j = Random.Range(1, 100);
        if (j >= 1f && j <= 5f)
        {
            Instantiate(DropPrefab6, transform.position, DropPrefab6.transform.rotation);
        }
        if (j >= 6f && j <= 15f)
        {
            Instantiate(DropPrefab4, transform.position, DropPrefab4.transform.rotation);
        }
        if (j >= 16f && j <= 35f)
        {
            Instantiate(DropPrefab1, transform.position, DropPrefab1.transform.rotation);
        }
        if (j >= 36f && j <= 55f)
        {
            Instantiate(DropPrefab2, transform.position, DropPrefab2.transform.rotation);
        }
        if (j >= 56f && j <= 70f)
        {
            Instantiate(DropPrefab3, transform.position, DropPrefab3.transform.rotation);
        }
        if (j >= 71f && j <= 80f)
        {
            Instantiate(DropPrefab5, transform.position, DropPrefab5.transform.rotation);
        }
    }

    IEnumerator item()
    {
        // The delay comes before the roll, so the first timed drop lands 15 seconds after Start
        // and follows the immediate drop from first_drop.
        yield return new WaitForSeconds(15f);
        float j = Random.Range(1, 100);
        if(j>=1f && j<= 5f)
        {
            Instantiate(DropPrefab6, transform.position, DropPrefab6.transform.rotation);
        }
        if (j >= 6f && j <= 15f)
        {
            Instantiate(DropPrefab4, transform.position, DropPrefab4.transform.rotation);
        }
        if (j >= 16f && j <= 35f)
        {
            Instantiate(DropPrefab1, transform.position, DropPrefab1.transform.rotation);
        }
        if (j >= 36f && j <= 55f)
        {
            Instantiate(DropPrefab2, transform.position, DropPrefab2.transform.rotation);
        }
        if (j >= 56f && j <= 70f)
        {
            Instantiate(DropPrefab3, transform.position, DropPrefab3.transform.rotation);
        }
        if (j >= 71f && j <= 80f)
        {
            Instantiate(DropPrefab5, transform.position, DropPrefab5.transform.rotation);
        }
        // Instead of looping, each run starts a fresh copy of itself and then ends, so only one
        // wait is ever pending.
        StartCoroutine(item());
    }
}
