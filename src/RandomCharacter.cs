/*
 * Picks one random array index at startup, then activates the object at that index every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RandomCharacter : MonoBehaviour
{
    public int RandomC;
    public GameObject[] cHARACTERR;

    void Start()
    {

        // The integer overload excludes the upper bound, so the index is 0 to 8.
        RandomC = Random.Range(0, 9);

    }

    // Update is called once per frame
    void Update()
    {

        cHARACTERR[RandomC].SetActive(true);
    }
}
