// Stand-in for TFS: two team projects, three builds, on port 8081.
const def = (name, n, status) => ({ name, buildNumber: name + '_' + n, status, isWaiting: false });
const projects = [{ name: 'Portal', definitions: [def('Web', 1, 'Failed'), def('Api', 2, 'InProgress')] },
  { name: 'Infra', definitions: [def('Tools', 3, 'Succeeded')] }];
require('http').createServer((req, res) => {
  const [, path, number] = req.url.split('/');
  const build = projects.flatMap(p => p.definitions).find(d => d.buildNumber == number);
  if (path == 'projects') res.end(JSON.stringify(projects));
  else if (path == 'log' && build) res.end(number + (build.status == 'Failed' ? ': error' : ': done'));
  else if (path == 'queue' && build) res.end(String(build.isWaiting = true));
  else res.writeHead(404).end();
}).listen(8081);
