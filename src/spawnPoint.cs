/*
 * Holds Inspector references to a spawn object and a transform; its Start and Update are empty.
 */
using UnityEngine;

public class spawnPoint : MonoBehaviour
{

    public GameObject spawn;
    public Transform cattrans;
    float spawnpos;

    void Start()
    {

    }

    void Update()
    {

    }
}
