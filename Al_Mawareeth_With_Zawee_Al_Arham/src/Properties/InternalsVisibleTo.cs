// The shared build sets GenerateAssemblyInfo to false, so the csproj's InternalsVisibleTo item makes no attribute; this file does.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Mawareeth.Tests")]
