// Stand-in for the rate-box plugin's native dialog: Show prints the title, the message and the
// buttons, and the alert stays open until the player answers it (Answer), which runs that button's
// action. Alerts stack: one shown while another is open waits under it.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PaperPlaneTools
{
    public class Alert
    {
        private static readonly List<Alert> open = new List<Alert>();

        /// <summary>The newest open alert, the one on screen, or null.</summary>
        public static Alert Open
        {
            get { return open.Count > 0 ? open[open.Count - 1] : null; }
        }

        private string title;
        private string message;
        private string[] texts = new string[3];
        private Action[] actions = new Action[3];

        public Alert(string title, string message)
        {
            this.title = title;
            this.message = message;
        }

        public Alert SetPositiveButton(string text, Action action)
        {
            return SetButton(0, text, action);
        }

        public Alert SetNegativeButton(string text, Action action)
        {
            return SetButton(1, text, action);
        }

        public Alert SetNeutralButton(string text, Action action)
        {
            return SetButton(2, text, action);
        }

        private Alert SetButton(int index, string text, Action action)
        {
            texts[index] = text;
            actions[index] = action;
            return this;
        }

        public void Show()
        {
            open.Add(this);
            Debug.Log("Alert: " + title + "\n  " + message);
            string[] kinds = { "positive", "negative", "neutral" };
            for (int i = 0; i < texts.Length; i++)
            {
                if (texts[i] != null)
                {
                    Debug.Log("  [" + kinds[i] + "] " + texts[i]);
                }
            }
        }

        /// <summary>Closes every open alert, as a relaunch does.</summary>
        public static void CloseAll()
        {
            open.Clear();
        }

        /// <summary>Answers the newest open alert with "positive", "negative" or "neutral"; false
        /// when there is no alert or no such button. The one under it is then open.</summary>
        public static bool Answer(string button)
        {
            int index = Array.IndexOf(new[] { "positive", "negative", "neutral" }, button);
            Alert alert = Open;
            if (alert == null || index < 0 || alert.texts[index] == null)
            {
                return false;
            }
            Action action = alert.actions[index];
            open.Remove(alert);
            if (action != null)
            {
                action();
            }
            return true;
        }
    }
}
