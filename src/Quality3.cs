/*
 * Switches the project to quality level 3 as soon as this object wakes.
 */
using UnityEngine;

public class Quality3 : MonoBehaviour {

    void Awake()
    {
        QualitySettings.SetQualityLevel(3);
    }
}
