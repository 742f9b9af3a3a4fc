// Stand-in for the booster API server: see StandInApi.
Api.StandInApi.Build(args).Run();
