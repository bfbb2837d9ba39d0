// Stand-in for Unity Ads (UnityEngine.Advertisements), which can't be had here. No ad network exists:
// readiness and the result of a shown ad are two plain settings that a test may change.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static bool ready = true;
        public static ShowResult result = ShowResult.Finished;

        public static bool IsReady()
        {
            return ready;
        }

        public static void Show(string placementId, ShowOptions options)
        {
            Debug.Log("Unity ad " + placementId + ": " + result);
            options.resultCallback(result);
        }
    }
}
