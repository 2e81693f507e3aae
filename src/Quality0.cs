/*
 * Switches the project to quality level 0 as soon as this object wakes.
 */
using UnityEngine;

public class Quality0 : MonoBehaviour {
    void Awake()
    {
        QualitySettings.SetQualityLevel(0);
    }
}
