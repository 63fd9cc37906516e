<%@ Page Inherits="BuildStatus.Web.Default" %>
<%@ Import Namespace="BuildStatus.Web.BuildServer" %>
<% if (!VerifyConfiguration()) { %>Set TFSUri in Web.config.<% } else foreach (var p in BuildWatcher.Instance.GetBuildProjects()) foreach (var d in p.Definitions) { %>
<p><%: p.Name %> <%: d.Name %> <%: d.BuildNumber %> <%: d.Status %> <%: d.IsWaiting ? "waiting" : "" %></p>
<% } %>
