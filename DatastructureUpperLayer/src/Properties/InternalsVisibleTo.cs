using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Mawareeth.Tests")]
