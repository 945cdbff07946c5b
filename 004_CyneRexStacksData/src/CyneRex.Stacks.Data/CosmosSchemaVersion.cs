namespace CyneRex.Stacks.Data
{
    // The members of CosmosSchema that the document models use; the rest of it (CosmosSchema.cs) creates the
    // service's database and is not part of the program.
    public static class CosmosSchema
    {
        public const int LatestSchemaVersion = 2;

        public static string GetShadowPropertyName(string propertyName)
            => propertyName + "LowerCase";
    }
}
