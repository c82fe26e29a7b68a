/*
 * Removes its object five seconds after Start runs, whatever else happens to it.
 */
using UnityEngine;

public class Destory : MonoBehaviour
{
    private void Start()
    {
        Destroy(gameObject, 5f);
    }
}
