using System.Runtime.CompilerServices;

// The tests use the parts' internal classes.
[assembly: InternalsVisibleTo("ZenneLix.Tests")]
