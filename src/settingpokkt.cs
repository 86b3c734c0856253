/*
 * On start, configures the Pokkt ad SDK, turns its debug output off, declares GDPR consent as
 * applicable and given, and keeps the screen from sleeping.
 */
using UnityEngine;
using Pokkt;
using Pokkt.Extensions;
using UnityEngine.SceneManagement;

public class settingpokkt : MonoBehaviour
{

    string appID;
    string securityKey;

    // Start is called before the first frame update
    void Start()
    {
        PokktAds.SetPokktConfig("YOUR_POKKT_APP_ID", "YOUR_POKKT_SECURITY_KEY", PokktExtensionProvider.GetExtension(), true);
        PokktAds.Debugging.ShouldDebug(false);
        PokktAds.ConsentInfo consentInfo = new PokktAds.ConsentInfo();
        consentInfo.GDPRApplicable = true;
        // Both values default to empty strings when the keys are absent, and Update writes them
        // back every frame.
        appID = PlayerPrefs.GetString("APP_ID", "");
        securityKey = PlayerPrefs.GetString("SECURITY_KEY", "");
        consentInfo.GDPRConsentAvailable = true;
        PokktAds.SetDataAccessConsent(consentInfo);
        Screen.sleepTimeout = SleepTimeout.NeverSleep;


    }

    // Update is called once per frame
    void Update()
    {
        PlayerPrefs.SetString("SECURITY_KEY", securityKey);
        PlayerPrefs.SetString("APP_ID", appID);


    }
}
