/*
 * Spawns a single copy of SpawnPrefab at the spawner's position, 45 seconds after Start.
 */
using UnityEngine;
using System.Collections;

public class ItemSpawner : MonoBehaviour
{
    public GameObject SpawnPrefab;
    public int count;

    void Start()
    {
        StartCoroutine(item());
    }
    IEnumerator item()
    {
        yield return new WaitForSeconds(45f);
        // Uses the prefab's own rotation rather than the spawner's.
        Instantiate(SpawnPrefab, transform.position, SpawnPrefab.transform.rotation);
    }
}
