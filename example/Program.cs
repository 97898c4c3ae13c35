// The host's part: opens (or makes) the database in the folder named on the command line, signs the user
// in, and runs one short flow through the library's components, printing what came back.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Inventory;

class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- <database folder>");
            return 2;
        }
        using var provider = new CDBProvider(args[0]);
        var user = new UserInfo("example", provider);

        var unit = ServerApplication.NewComponent<IUnitOfMeasure>(user);
        unit.Code = "EA";
        unit.Description = "Each";
        Report("add unit of measure EA", unit.Add());

        var hazard = ServerApplication.NewComponent<IPartHazardCode>(user);
        hazard.Code = "FLAM";
        hazard.Description = "Flammable";
        Report("add hazard code FLAM", hazard.Add());

        var loadedUnit = ServerApplication.NewComponent<IUnitOfMeasure>(user);
        loadedUnit.Code = "EA";
        Report("load unit of measure EA", loadedUnit.LoadByKey());
        Console.WriteLine($"  unit of measure {loadedUnit.Code}: {loadedUnit.Description}, added by {loadedUnit.AddedBy}");

        var loadedHazard = ServerApplication.NewComponent<IPartHazardCode>(user);
        loadedHazard.Code = "FLAM";
        Report("load hazard code FLAM", loadedHazard.LoadByKey());
        Console.WriteLine($"  hazard code {loadedHazard.Code}: {loadedHazard.Description}, effective {loadedHazard.IsEffective}");
        return 0;
    }

    static void Report(string step, Result result) => Console.WriteLine($"{step}: {result}");
}
