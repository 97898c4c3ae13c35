// The host's part: opens (or makes) the database in the folder named on the command line, signs the user
// in, and runs one short flow through the library's components, printing what came back.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Inventory;

/// <summary>
/// Runs one fixed flow from top to bottom. Each step builds its component with
/// ServerApplication.NewComponent for the signed-in user, sets fields, calls Add or a load, and
/// prints the Result.
/// </summary>
class Program
{
    static int Main(string[] args)
    {
        // Exactly one argument, the database folder, is accepted. Anything else prints the usage
        // line and exits with code 2.
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- <database folder>");
            return 2;
        }
        // The provider is disposed when Main returns, after every step below has used it through
        // the user.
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

        // A second, fresh component with only Code set reads the row back. The printed Description
        // and AddedBy therefore come from the store, not from the object that added the row.
        var loadedUnit = ServerApplication.NewComponent<IUnitOfMeasure>(user);
        loadedUnit.Code = "EA";
        Report("load unit of measure EA", loadedUnit.LoadByKey());
        Console.WriteLine($"  unit of measure {loadedUnit.Code}: {loadedUnit.Description}, added by {loadedUnit.AddedBy}");

        var loadedHazard = ServerApplication.NewComponent<IPartHazardCode>(user);
        loadedHazard.Code = "FLAM";
        Report("load hazard code FLAM", loadedHazard.LoadByKey());
        Console.WriteLine($"  hazard code {loadedHazard.Code}: {loadedHazard.Description}, effective {loadedHazard.IsEffective}");

        // The substitute and the kit component are added first, because the part added next only
        // refers to them.
        var substitute = ServerApplication.NewComponent<IPartCatalog>(user);
        substitute.PartNumber = "BOLT-10-ALT";
        substitute.Description = "Bolt 10 mm, other make";
        Report("add part BOLT-10-ALT", substitute.Add());
        var component = ServerApplication.NewComponent<IPartCatalog>(user);
        component.PartNumber = "NUT-10";
        component.Description = "Nut 10 mm";
        Report("add part NUT-10", component.Add());

        var part = ServerApplication.NewComponent<IPartCatalog>(user);
        part.PartNumber = "BOLT-10";
        part.Description = "Bolt 10 mm with nut";
        var partSubstitute = ServerApplication.NewComponent<IPartSubstitute>(user);
        partSubstitute.Substitute = substitute;
        // Both child rows go into the part's collections before part.Add is called. No separate
        // Add is made for them here.
        part.SubstituteParts.Add(partSubstitute);
        var kitPart = ServerApplication.NewComponent<IKitPart>(user);
        kitPart.Kit = component;
        kitPart.Quantity = 1;
        part.KitParts.Add(kitPart);
        Report("add part BOLT-10 with a substitute and a kit part", part.Add());

        var loadedPart = ServerApplication.NewComponent<IPartCatalog>(user);
        loadedPart.PartNumber = "BOLT-10";
        // LoadByID looks the part up by PartNumber rather than PartKey. The key printed next is
        // read from the loaded row.
        Report("load part BOLT-10 by part number", loadedPart.LoadByID());
        Console.WriteLine($"  part {loadedPart.PartNumber} (key {loadedPart.PartKey}): {loadedPart.Description}, "
            + $"{loadedPart.SubstituteParts.Count} substitute(s), {loadedPart.KitParts.Count} kit part(s)");

        var area = ServerApplication.NewComponent<IStockArea>(user);
        area.StockArea = "MAIN";
        area.CostingMethod = "FIFO";
        Report("add stock area MAIN", area.Add());
        var location = ServerApplication.NewComponent<IStockLocation>(user);
        location.LocationName = "A-01";
        location.StockArea = area;
        Report("add stock location A-01", location.Add());
        // The stock record ties the loaded part, the area and the location together. It is added
        // after all three, so their keys are already set.
        var stock = ServerApplication.NewComponent<IStockInformation>(user);
        stock.Part = loadedPart;
        stock.StockArea = area;
        stock.StockLocation = location;
        stock.CostingMethod = "FIFO";
        stock.QuantityPerUOI = 1;
        Report("add stock record of BOLT-10 at MAIN/A-01", stock.Add());

        // Two receipts of 10 units, at 2.00 and 4.00, bring in 20 units worth 60.00 before 12 are
        // issued.
        foreach (var (quantity, cost) in new[] { (10.0, 2.00m), (10.0, 4.00m) })
        {
            var receipt = ServerApplication.NewComponent<IReceiptTransaction>(user);
            Fill(receipt, stock, quantity, cost);
            Report($"receive {quantity} at {cost}", receipt.Add());
        }
        var issue = ServerApplication.NewComponent<IIssueTransaction>(user);
        Fill(issue, stock, 12, 0m);
        // The out value of this Add is discarded. Only the issue's UnitCost is printed afterwards.
        Report("issue 12", issue.Add(out double _, true));
        Console.WriteLine($"  issued at unit cost {issue.UnitCost}");

        // Reading a fresh copy by key shows the on-hand quantity and average cost as stored after
        // the receipts and the issue.
        var loadedStock = ServerApplication.NewComponent<IStockInformation>(user);
        loadedStock.StockInformationKey = stock.StockInformationKey;
        Report("load the stock record", loadedStock.LoadByKey());
        Console.WriteLine($"  on hand {loadedStock.QuantityOnHand}, average cost {loadedStock.AverageCost}");
        // Results are only printed, so the exit code is 0 whichever steps failed.
        return 0;
    }

    /// <summary>Names the stock record, its area and part, the quantity, unit cost and date of a transaction.</summary>
    static void Fill(ITransactionCore transaction, IStockInformation stock, double quantity, decimal unitCost)
    {
        // Links are set by key on the transaction's own child components. The stock record, its
        // area and its part must already have been added and hold their keys.
        transaction.StockInformation.StockInformationKey = stock.StockInformationKey;
        transaction.StockArea.StockAreaKey = stock.StockArea.StockAreaKey;
        transaction.Part.PartKey = stock.Part.PartKey;
        transaction.Quantity = quantity;
        transaction.UnitCost = unitCost;
        transaction.TransactionDateTime = DateTime.Now;
    }

    /// <summary>
    /// Writes the step's label followed by the Result in its string form.
    /// </summary>
    static void Report(string step, Result result) => Console.WriteLine($"{step}: {result}");
}
