/*
 * Loads scene s_2 once this object's height falls to -6 or below.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class test : MonoBehaviour
{
    void Update()
    {
        if(transform.position.y <= -6)
            SceneManager.LoadScene("s_2");
    }
}
