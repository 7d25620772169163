// Replacement for the rate-box plugin's main class: it counts sessions and keeps the install time
// and the player's answer (rated, postponed, never) in PlayerPrefs, checks the game's conditions
// against them, and asks through Alert. Rating opens the store URL (the engine stand-in prints it).
using System;
using UnityEngine;

namespace PaperPlaneTools
{
    public class RateBox
    {
        private const string SessionsKey = "RateBox.sessions";
        private const string InstallKey = "RateBox.installTime";
        private const string PostponedKey = "RateBox.postponedTime";
        private const string RatedKey = "RateBox.rated";
        private const string NeverKey = "RateBox.never";

        private static RateBox instance;
        private static bool sessionCounted;
        private static long launchTime;

        private string appUrl = string.Empty;
        private RateBoxConditions conditions = new RateBoxConditions();
        private string[] texts = { "Rate", string.Empty, "Rate", "Later", "Never" };

        public static RateBox Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new RateBox();
                }
                return instance;
            }
        }

        public RateBoxSettings Settings { get; } = new RateBoxSettings();

        // A launch of the app starts a new session; scene reloads do not.
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        private static void OnLaunch()
        {
            sessionCounted = false;
        }

        public void Init(string url, RateBoxConditions rateConditions)
        {
            appUrl = url;
            conditions = rateConditions;
            long now = Now();
            if (!PlayerPrefs.HasKey(InstallKey))
            {
                PlayerPrefs.SetInt(InstallKey, (int)now);
            }
            if (!sessionCounted)
            {
                sessionCounted = true;
                launchTime = now;
                PlayerPrefs.SetInt(SessionsKey, PlayerPrefs.GetInt(SessionsKey) + 1);
            }
        }

        public bool CheckConditionsAreMet()
        {
            long now = Now();
            if (PlayerPrefs.GetInt(RatedKey) == 1 || PlayerPrefs.GetInt(NeverKey) == 1)
            {
                return false;
            }
            if (conditions.RequireInternetConnection && Application.internetReachability == NetworkReachability.NotReachable)
            {
                return false;
            }
            if (PlayerPrefs.HasKey(PostponedKey) && now - PlayerPrefs.GetInt(PostponedKey) < conditions.PostponeCooldownInSeconds)
            {
                return false;
            }
            return PlayerPrefs.GetInt(SessionsKey) >= conditions.MinSessionCount
                && now - PlayerPrefs.GetInt(InstallKey) >= conditions.DelayAfterInstallInSeconds
                && now - launchTime >= conditions.DelayAfterLaunchInSeconds;
        }

        /// <summary>Asks whatever the conditions say. On iOS with UseIOSReview the system's own
        /// review prompt is asked for, which this machine does not have.</summary>
        public void ForceShow()
        {
            if (Settings.UseIOSReview && Application.platform == RuntimePlatform.IPhonePlayer)
            {
                Debug.Log("RateBox: the system review prompt is requested for " + appUrl);
                return;
            }
            new Alert(texts[0], texts[1])
                .SetPositiveButton(texts[2], Rate)
                .SetNegativeButton(texts[3], Postpone)
                .SetNeutralButton(texts[4], Never)
                .Show();
        }

        /// <summary>Asks with these texts when the conditions are met.</summary>
        public void Show(string title, string message, string rateButton, string postponeButton, string rejectButton)
        {
            texts = new[] { title, message, rateButton, postponeButton, rejectButton };
            if (CheckConditionsAreMet())
            {
                ForceShow();
            }
        }

        private void Rate()
        {
            PlayerPrefs.SetInt(RatedKey, 1);
            Application.OpenURL(appUrl);
        }

        private void Postpone()
        {
            PlayerPrefs.SetInt(PostponedKey, (int)Now());
        }

        private void Never()
        {
            PlayerPrefs.SetInt(NeverKey, 1);
        }

        private static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }
    }
}
