/*
 * Reads build projects and logs from a build server over HTTP and posts retry requests to it,
 * using a base address read once from app settings. Each call creates a new WebClient with that
 * base address, so relative paths such as "projects" and "log/{number}" resolve under it.
 */
using System;
using System.Net;
using System.Web.Configuration;
using BuildStatus.Web.Models;
using Newtonsoft.Json;

namespace BuildStatus.Web.BuildServer
{
    public class BuildSettings
    {
        public static readonly BuildSettings Settings = new BuildSettings();
        public string TFSUri = WebConfigurationManager.AppSettings["TFSUri"];
    }

    public class BuildWatcher
    {
        public static readonly BuildWatcher Instance = new BuildWatcher();

        private WebClient Client()
        {
            return new WebClient { BaseAddress = BuildSettings.Settings.TFSUri };
        }

        public BuildProject[] GetBuildProjects()
        {
            var projects = JsonConvert.DeserializeObject<BuildProject[]>(Client().DownloadString("projects"));
            // Sorts each project's definitions in place with BuildComparer; a project whose
            // Definitions is null makes Array.Sort throw ArgumentNullException.
            foreach (var project in projects) Array.Sort(project.Definitions, new BuildComparer());
            return projects;
        }

        public BuildLog GetBuildLog(string buildNumber)
        {
            return new BuildLog { Log = Client().DownloadString("log/" + buildNumber) };
        }

        public void RetryBuild(string buildNumber)
        {
            // Sends an empty string as the request body; the build number in the path is the only
            // data passed.
            Client().UploadString("queue/" + buildNumber, "");
        }
    }
}
