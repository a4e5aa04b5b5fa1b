#:project ../src/autoDial.csproj
// Dials with the settings given: SLOT CONNECTION USERNAME PASSWORD MSEC.
using autoDialNet;

int res = autoDial.DIAL_Init(int.Parse(args[0]), args[1], args[2], args[3]);
System.Console.WriteLine("Init " + res);
if (res != 0) return;
autoDial.DIAL_SetResetTime(short.Parse(args[4]));
autoDial.DIAL_OpenNet();
System.Console.WriteLine("connected " + autoDial.DIAL_IsConnected());
autoDial.DIAL_CloseNet();
System.Console.WriteLine("connected " + autoDial.DIAL_IsConnected());
