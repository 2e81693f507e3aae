/*
 * Plays an intro with the cursor hidden and locked. After TimeVideoLength seconds, or at once on
 * E, Space, Escape, Return or a mouse click, it restores the cursor and loads scene index 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayINTRO : MonoBehaviour
{
    public float TimeVideoLength = 10.1f;

    IEnumerator WaitForLogoEnd()
    {
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        yield return new WaitForSeconds(0f);
        // WaitForSeconds counts scaled time, so the default wait lasts 10.1 seconds only while
        // timeScale is 1.
        yield return new WaitForSeconds(TimeVideoLength);
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        Application.LoadLevel(1);
    }

    void Start()
    {
            StartCoroutine(WaitForLogoEnd());
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.E) || Input.GetKeyDown(KeyCode.Space) || Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.Return) || Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
        {
            Cursor.visible = true;
            Cursor.lockState = CursorLockMode.None;
            Application.LoadLevel(1);
        }
    }

    private void PlaySound(AudioClip sound)
    {
    }
}
