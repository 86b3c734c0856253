// Stand-in for Firebase Analytics (Firebase.Analytics): each logged event is written to the
// console; nothing is sent anywhere.
using System;

namespace Firebase.Analytics
{
    public static class FirebaseAnalytics
    {
        public const string EventLevelUp = "level_up";

        public static void LogEvent(string name)
        {
            Console.WriteLine("FirebaseAnalytics.LogEvent " + name);
        }
    }
}
