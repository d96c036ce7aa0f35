/*
 * Clicking the object loads one clip into both the Yamaha and Soundking sources and starts both
 * playing.
 */
using UnityEngine;

public class PlayPortals : MonoBehaviour
{
    /// <summary>
    /// Must be assigned in the inspector; both sources receive this clip.
    /// </summary>
    public AudioClip theClip;//注意！！要手动在inspector面板里面拉一个音频

    private void OnMouseDown()
    {
        GameObject yamaha = GameObject.Find("PaL").transform.Find("Yamaha").gameObject;//Yamaha声道设置
        GameObject soundking = GameObject.Find("PaL").transform.Find("Soundking").gameObject;//Soundking声道设置
        AudioSource a1 = yamaha.GetComponent<AudioSource>();
        AudioSource a2 = soundking.GetComponent<AudioSource>();
        a1.clip = theClip;
        a2.clip = theClip;
        // Both Play calls run in the same click, so the two sources start the clip together.
        a1.Play();
        a2.Play();
    


    }
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
