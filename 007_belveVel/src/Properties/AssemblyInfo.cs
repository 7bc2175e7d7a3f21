using System.Runtime.CompilerServices;

// The suite's tests and the part's example reach the internal numeric parser and DeviceMap;
// 001's report host and 002's calculation text use the numeric parser too.
[assembly: InternalsVisibleTo("suite.tests")]
[assembly: InternalsVisibleTo("belveVel.example")]
[assembly: InternalsVisibleTo("craftsReport")]
[assembly: InternalsVisibleTo("craftsMgt")]
