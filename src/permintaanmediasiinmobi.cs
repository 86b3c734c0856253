using System.Collections.Generic;
using UnityEngine;

public class permintaanmediasiinmobi : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Keys and values are plain strings, so the GDPR flag is "1" rather than a bool.
        Dictionary<string, string> consentDictionary = new Dictionary<string, string>();
        // Dictionary.Add throws on a duplicate key, so each key can be added only once.
        consentDictionary.Add("gdpr_consent_available", "true");
        consentDictionary.Add("gdpr", "1");
    }

    // Update is called once per frame
    void Update()
    {
        
    }

}
