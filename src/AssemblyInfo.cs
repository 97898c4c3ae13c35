namespace Welririx.Inventory
{
    /// <summary>
    /// The name and version of the code generator that the generated files (PickListItemBase.cs) name in
    /// their GeneratedCode attributes; the other generated files write the same values as literals.
    /// </summary>
    internal static class AssemblyInfo
    {
        public const string CodeGeneratorName = "Sample Code Generator Rev 8.4.0.0";
        public const string CodeGeneratorVersion = "8.4.0.0";
    }
}
