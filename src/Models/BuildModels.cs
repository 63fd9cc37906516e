/*
 * Plain data types that build-server JSON is deserialized into; their public fields are matched to
 * JSON properties by name and hold no logic.
 */
using System;

namespace BuildStatus.Web.Models
{
    public class BuildProject
    {
        public string Name;
        public BuildDefinition[] Definitions;
    }

    public class BuildDefinition
    {
        public string Name;
        public string BuildNumber;
        public string Status;
        public bool IsWaiting;
        public DateTime StartTime;
    }

    public class BuildLog
    {
        public string Log;
    }
}
