/*
 * Web API endpoints that hand each request to the shared BuildWatcher instance: a GET lists build
 * projects, and two POSTs take a build number from the request body to fetch that build's log or
 * retry it.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using BuildStatus.Web.BuildServer;
using BuildStatus.Web.Models;

namespace BuildStatus.Web.Services
{
    [Route("api/builds")]
    public class BuildsController : ApiController
    {
        [HttpGet, Route("api/builds/GetBuilds")]
        public IEnumerable<BuildProject> Get()
        {
            return BuildWatcher.Instance.GetBuildProjects();
        }

        [Route("api/builds/GetBuildLog"), HttpPost]
        public BuildLog GetBuildLog([FromBody]string buildNumber)
        {
            return BuildWatcher.Instance.GetBuildLog(buildNumber);
        }
        
        [HttpPost, Route("api/builds/retry")]
        public void Post([FromBody]string buildNumber)
        {
            BuildWatcher.Instance.RetryBuild(buildNumber);
        }

    }

}
