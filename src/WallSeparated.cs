/*
 * Entering this trigger applies the muffled sound of a wall in between: Yamaha's low-pass and
 * reverb are enabled with a 1177 Hz cutoff at volume 0.6, and Soundking's cutoff drops to 100 Hz
 * at volume 0.8.
 */
using UnityEngine;

public class WallSeparated : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        GameObject g1 = GameObject.Find("PaL").transform.Find("Yamaha").gameObject;//Yamaha声道设置
        AudioLowPassFilter low = g1.GetComponent<AudioLowPassFilter>();
        AudioReverbFilter reverb = g1.GetComponent<AudioReverbFilter>();
        low.enabled = true;
        reverb.enabled = true;
        // This is lower than OnStageSound's 5162 Hz, so more of Yamaha's high frequencies are cut.
        low.cutoffFrequency = 1177;
        AudioSource a1 = g1.GetComponent<AudioSource>();
        a1.volume = 0.6f;

        GameObject g2 = GameObject.Find("PaL").transform.Find("Soundking").gameObject;//Soundking声道设置
        AudioLowPassFilter low2 = g2.GetComponent<AudioLowPassFilter>();
        low2.cutoffFrequency = 100;
        AudioSource a2 = g2.GetComponent<AudioSource>();
        a2.volume = 0.8f;

    }
    /// <summary>
    /// Leaving the trigger changes nothing; the settings stay until another trigger, such as
    /// MainHallSound, overwrites them.
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        
    }

    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        

    }
}
