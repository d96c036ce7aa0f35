/*
 * Entering this trigger sets the on-stage mix: Yamaha gets low-pass and reverb enabled with a 5162
 * Hz cutoff at volume 0.8, and Soundking gets a 170 Hz cutoff at volume 0.9.
 */
using UnityEngine;

public class OnStageSound : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        GameObject g1 = GameObject.Find("PaL").transform.Find("Yamaha").gameObject;//yamaha声道设置
        AudioLowPassFilter low1 = g1.GetComponent<AudioLowPassFilter>();
        AudioReverbFilter re1 = g1.GetComponent<AudioReverbFilter>();
        low1.enabled = true;
        re1.enabled = true;
        low1.cutoffFrequency = 5162;
        AudioSource a1 = g1.GetComponent<AudioSource>();
        a1.volume = 0.8f;

        GameObject g2 = GameObject.Find("PaL").transform.Find("Soundking").gameObject;//soundking声道设置
        // Only Soundking's cutoff is changed here; whether its filter is enabled is left as
        // configured.
        AudioLowPassFilter low2 = g2.GetComponent<AudioLowPassFilter>();
        low2.cutoffFrequency = 170;
        AudioSource a2 = g2.GetComponent<AudioSource>();
        a2.volume = 0.9f;
    }
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
