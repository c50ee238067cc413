/*
 * Delegate taking an id, a progress value and a bool-result callback.
 */
using System;
using GooglePlayGames.BasicApi.Events;
using GooglePlayGames.BasicApi.Quests;

namespace GooglePlayGames
{
    internal delegate void ReportProgress(string id, double progress, Action<bool> callback);
}
