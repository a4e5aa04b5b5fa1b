// Runs against the driver stand-in stubs/autoDial.dll; one class, since its state is shared.
using autoDialNet;
using Xunit;

public class autoDialTests
{
 /// <summary>
 /// One character past autoDial.LEN, the shortest string that every text argument of DIAL_Init must
 /// reject.
 /// </summary>
 static readonly string tooLong = new string('x', autoDial.LEN + 1);

 [Fact]
 public void InitHandsSettingsToDriver()
 {
  Assert.Equal(0, autoDial.DIAL_Init(3, "myisp", "bob", "secret"));
 }

 [Fact]
 public void InitRejectsBadSlotAndLongStrings()
 {
  Assert.Equal(1, autoDial.DIAL_Init(0, "myisp", "bob", "secret"));
  // Slot 0 and slot 8 both fail, while slot 7 passes in the next test, so both ends of the slot
  // range are checked.
  Assert.Equal(1, autoDial.DIAL_Init(8, "myisp", "bob", "secret"));
  Assert.Equal(1, autoDial.DIAL_Init(3, tooLong, "bob", "secret"));
  Assert.Equal(1, autoDial.DIAL_Init(3, "myisp", tooLong, "secret"));
  Assert.Equal(1, autoDial.DIAL_Init(3, "myisp", "bob", tooLong));
  Assert.Equal(1, autoDial.DIAL_Init(3, new string('é', 65), "bob", "secret"));
 }

 [Fact]
 public void InitAcceptsSlot7AndStringsOfLen()
 {
  string full = new string('x', autoDial.LEN);
  // Strings of exactly LEN characters pass, which pins the length limit tested above.
  Assert.Equal(0, autoDial.DIAL_Init(7, full, full, full));
 }

 [Fact]
 public void OpenNetConnects()
 {
  // Init's result is ignored here because other tests check it.
  autoDial.DIAL_Init(3, "myisp", "bob", "secret");
  autoDial.DIAL_OpenNet();
  Assert.Equal(1, autoDial.DIAL_IsConnected());
 }

 [Fact]
 public void CloseNetDisconnects()
 {
  autoDial.DIAL_Init(3, "myisp", "bob", "secret");
  autoDial.DIAL_OpenNet();
  autoDial.DIAL_CloseNet();
  Assert.Equal(0, autoDial.DIAL_IsConnected());
 }

 [Fact]
 public void SetResetTimeReachesDriver()
 {
  // No assertion: the test passes as long as the call does not throw.
  autoDial.DIAL_SetResetTime(5000);
 }
}
