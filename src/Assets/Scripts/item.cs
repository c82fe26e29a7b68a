/*
 * Holds a weapon number for the object; Start and Update do nothing.
 */
using UnityEngine;

public class item : MonoBehaviour
{
    public int weapon;

    void Start()
    {
        
    }
    void Update()
    {
        
    }
}
