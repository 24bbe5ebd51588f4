// Stand-in for the DTM framework library's user-action log: each action a user carries out
// through a view is kept, with the time and the DTM it was done on, for the frame to show.
using System;
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    public static class DTGUserActionLogUtils
    {
        public static readonly List<string> Lines = new List<string>();

        /// <summary>Raised for each logged action (its line), so the frame can show it.</summary>
        public static event EventHandler<string> Logged;

        public static void Log(IExposed dtm, string action)
        {
            var line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + ((dtm as Dtm)?.TagName ?? "") + ": " + action;
            lock (Lines) Lines.Add(line);
            Logged?.Invoke(dtm, line);
        }
    }
}
