/*
 * Holds a hit record and a range of 10000, but Update has an empty body.
 */
using UnityEngine;

public class RaycastForward : MonoBehaviour
{
    private RaycastHit hit;
    private float range = 10000;

    void Update()
    {
    }
}
