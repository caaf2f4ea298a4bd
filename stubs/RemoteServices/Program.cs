// Stand-in server for the WIPO Global Brand Database and the WaCai service; start it with
// dotnet run --project stubs/RemoteServices -- --urls http://127.0.0.1:5080
RemoteServices.RemoteServer.Build(args).Run();
