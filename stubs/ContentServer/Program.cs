// Stand-in for the REST contents service: the console entry that serves a data folder.
using System;
using System.IO;
using System.Threading;

// ContentServer [port] [data folder]: serves until stopped.
var port = args.Length > 0 ? int.Parse(args[0]) : 0;
var data = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "data");
using var server = new ContentServer(data, port);
Console.WriteLine("ContentServer: listening at " + server.Url);
Thread.Sleep(Timeout.Infinite);
