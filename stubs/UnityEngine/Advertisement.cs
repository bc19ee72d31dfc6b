// Stand-in for the Unity Ads SDK (UnityEngine.Advertisements): ready once initialized with a game
// id; Show prints the ad it shows.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static string gameId;

        public static void Initialize(string gameId)
        {
            Advertisement.gameId = gameId;
        }

        public static bool IsReady()
        {
            return !string.IsNullOrEmpty(gameId);
        }

        public static void Show()
        {
            Console.WriteLine("Unity Ads: video ad shown");
        }
    }
}
