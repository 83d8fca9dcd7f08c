/*
 * Delegate that reports a progress value for an ID, with a bool callback.
 */
using System;

namespace GooglePlayGames
{
    internal delegate void ReportProgress(string id, double progress,
                                          System.Action<bool> callback);
}
