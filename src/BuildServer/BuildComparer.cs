/*
 * Orders build definitions for sorting: in-progress builds come first, then waiting builds, then
 * all the rest by start time with the newest first.
 */
using BuildStatus.Web.Models;
using System.Collections.Generic;

namespace BuildStatus.Web.BuildServer
{
    public class BuildComparer : IComparer<BuildDefinition>
    {
        private const string InProgress = "InProgress";
        public int Compare(BuildDefinition x, BuildDefinition y)
        {
            if (x.Status == InProgress && x.Status != y.Status) return -1;
            if (y.Status == InProgress && x.Status != y.Status) return 1;
            if (x.IsWaiting && x.IsWaiting != y.IsWaiting) return -1;
            if (y.IsWaiting && x.IsWaiting != y.IsWaiting) return 1;
            // Negating puts the later start first: if x started after y, CompareTo is positive and
            // the result is negative.
            return -x.StartTime.CompareTo(y.StartTime);
        }
    }
}
