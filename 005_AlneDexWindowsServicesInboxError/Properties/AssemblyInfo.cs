// The tests run the service's own job (an internal class) in the tests' process.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("AlneDex.Tests")]
