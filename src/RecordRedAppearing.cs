/*
 * Keeps RecordRed hidden until GramaphoneScript.PlayingBlack turns true, then shows it once. The
 * static RecordRedTaked latch stops later frames from showing it again, while PlayingBlack turning
 * false still hides it.
 */
using UnityEngine;

public class RecordRedAppearing : MonoBehaviour
{
    public GameObject RecordRed;
    public static bool RecordRedTaked = false;

    void Update()
    {
        //Запись красная появляется
        if (GramaphoneScript.PlayingBlack == false)
        {
            if (RecordRed != null)
            {
                RecordRed.SetActive(false);
            }

        } else if (GramaphoneScript.PlayingBlack == true && RecordRedTaked == false)
        {
            if (RecordRed != null)
            {
                RecordRed.SetActive(true);
            }
            RecordRedTaked = true;

        }
    }
}
