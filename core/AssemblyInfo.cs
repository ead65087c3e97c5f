using System.Runtime.CompilerServices;

// The three programs' start classes and the tests use the parts' internal classes.
[assembly: InternalsVisibleTo("DoorManager")]
[assembly: InternalsVisibleTo("ZenneLix.NTimekeeper3")]
[assembly: InternalsVisibleTo("ZenneLix.TimeKeeper")]
[assembly: InternalsVisibleTo("ZenneLix.Tests")]
