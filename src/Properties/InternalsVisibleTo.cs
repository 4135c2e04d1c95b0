// Lets the tests reach the program's internal classes (PrintHojin and the print classes).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Hojin37.Tests")]
