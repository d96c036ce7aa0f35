/*
 * Entering this trigger restores the main-hall sound: Yamaha's low-pass and reverb filters are
 * switched off, and both sources go back to full volume, replacing what the OnStageSound and
 * WallSeparated triggers set.
 */
using UnityEngine;

public class MainHallSound : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        GameObject g1=GameObject.Find("PaL").transform.Find("Yamaha").gameObject;//Yamaha声道设置
        AudioLowPassFilter low1= g1.GetComponent<AudioLowPassFilter>();//设置低通滤波以及混响时调用
        AudioReverbFilter re1 = g1.GetComponent<AudioReverbFilter>();
       low1.enabled = false;
       re1.enabled = false;
        AudioSource a1 = g1.GetComponent<AudioSource>();//先将声音调大
        a1.volume = 1.0f;

        GameObject g2 = GameObject.Find("PaL").transform.Find("Soundking").gameObject;//soundking声道设置
        AudioSource a2 = g2.GetComponent<AudioSource>();
        // Soundking's low-pass cutoff, which the other triggers change, is not reset here.
        a2.volume = 1.0f;
    }
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
