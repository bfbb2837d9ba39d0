// Stand-in for Unity Ads (UnityEngine.Advertisements), which can't be had here. No ad network exists:
// the ready placements and the result of a shown ad are two plain settings that a test may change.
using System;
using System.Collections.Generic;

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
        public static HashSet<string> ready = new HashSet<string> { "rewardedVideo" };
        public static ShowResult result = ShowResult.Finished;

        public static bool IsReady(string placementId)
        {
            return ready.Contains(placementId);
        }

        public static void Show(string placementId, ShowOptions options)
        {
            ShowResult shown = IsReady(placementId) ? result : ShowResult.Failed;
            Debug.Log("Unity ad " + placementId + ": " + shown);
            options.resultCallback(shown);
        }
    }
}
