/*
 * Clicking the object cycles which of the two AudioSources under "PaL" ("Yamaha" and "Soundking")
 * can be heard. It reads their current mute flags, picks the next setting from them, and logs the
 * state number.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChangeSoundSetup : MonoBehaviour
{

    private void OnMouseDown()
    {
        GameObject g1=GameObject.Find("PaL").transform.Find("Yamaha").gameObject;//Yamaha声道设置
        AudioSource a1 = g1.GetComponent<AudioSource>();
        GameObject g2 = GameObject.Find("PaL").transform.Find("Soundking").gameObject;//Soundking声道设置
        AudioSource a2 = g2.GetComponent<AudioSource>();
        // Starting at 3 means that when both are muted, which no check below matches, case 3 runs
        // and unmutes both.
        int state = 3;//根据当前左右声道决定设置模式
        if (a1.mute==false&&a2.mute==false)//当yamaha和soundking都有声音时设置为1
        {
            state = 1;
        }
        if (a1.mute == false && a2.mute == true)//yamaha有声音soundking没有时设置为2
        {
            state = 2;
        }
        if(a1.mute==true&&a2.mute==false)//yamaha没有声音soundking有时3
        {
            state = 3;
        }
        // Each click moves one step: both on becomes Yamaha only, Yamaha only becomes Soundking
        // only, and Soundking only becomes both on.
        switch (state)//选择声道设置
        {
            case 1: a1.mute = false; a2.mute = true; break;
            case 2:a1.mute = true;a2.mute = false;break;
            case 3:a1.mute = false;a2.mute = false;break;
        }
        Debug.Log(state);
    }
    // Start is called before the first frame update
    void Start()
    {

    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
