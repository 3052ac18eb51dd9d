// Lets the tests reach the program's internal classes (GenerateAssemblyInfo is off, so the csproj item alone emits nothing).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Mawareeth.Tests")]
