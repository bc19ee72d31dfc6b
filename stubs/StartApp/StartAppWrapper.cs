// Stand-in for the StartApp SDK (StartApp.StartAppWrapper): prints the ads it shows, and handles
// no back press, as when it has no exit ad to show, so the game quits.
using System;

namespace StartApp
{
    public static class StartAppWrapper
    {
        public static void loadAd()
        {
            Console.WriteLine("StartApp: ad loaded");
        }

        public static void showAd()
        {
            Console.WriteLine("StartApp: interstitial shown");
        }

        public static void showSplash()
        {
            Console.WriteLine("StartApp: splash shown");
        }

        /// <summary>True when StartApp took the back press; this stand-in shows no exit ad.</summary>
        public static bool onBackPressed(string gameObjectName)
        {
            return false;
        }
    }
}
