/*
 * Passes dial-up settings to a native library: DIAL_Init checks the slot and string lengths, then
 * copies each string into a zero-filled byte buffer for the native init, while the other entry
 * points are called directly.
 */
namespace autoDialNet
{
 public class autoDial
 {
  public const int LEN = 128;
  [System.Runtime.InteropServices.DllImport("autoDial.dll", EntryPoint="DIAL_Init")] private static extern int DIAL_Init1(short slot, ref byte connection, ref byte username, ref byte password);
  [System.Runtime.InteropServices.DllImport("autoDial.dll" ,EntryPoint="DIAL_OpenNet")] public static extern void DIAL_OpenNet();
  [System.Runtime.InteropServices.DllImport("autoDial.dll", EntryPoint="DIAL_CloseNet")] public static extern void DIAL_CloseNet();
  [System.Runtime.InteropServices.DllImport("autoDial.dll", EntryPoint="DIAL_IsConnected")] public static extern int DIAL_IsConnected();
  [System.Runtime.InteropServices.DllImport("autoDial.dll", EntryPoint="DIAL_SetResetTime")] public static extern void DIAL_SetResetTime(short msec);

  /// <summary>
  /// Returns 1 if the slot is outside 1–7 or any string exceeds LEN bytes, and otherwise
  /// returns the native result.
  /// </summary>
  public static int DIAL_Init(int slot, string connection, string username, string password)
  {
   int res;
   // Zeroed and one byte longer than LEN, so a 128-character single-byte string fills indices
   // 0–127 and leaves index 128 as a terminator.
   byte[] pconnection = new byte[LEN+1];
   byte[] pusername = new byte[LEN+1];
   byte[] ppassword = new byte[LEN+1];

   if ( (slot<1) || (slot > 7) )
    return 1;
     
   if ( (System.Text.Encoding.Default.GetByteCount(connection) > LEN) || (System.Text.Encoding.Default.GetByteCount(username) > LEN) || (System.Text.Encoding.Default.GetByteCount(password) > LEN) )
    return 1;


   byte[] tmp = System.Text.Encoding.Default.GetBytes(connection);
   for (int i=0; i<tmp.Length; i++) pconnection[i] = tmp[i];


   tmp = System.Text.Encoding.Default.GetBytes(username);
   for (int i=0; i<tmp.Length; i++) pusername[i] = tmp[i];

   tmp = System.Text.Encoding.Default.GetBytes(password);
   for (int i=0; i<tmp.Length; i++) ppassword[i] = tmp[i];
   
   // Passing element 0 by reference hands the native code a pointer to the start of each buffer.
   res = autoDial.DIAL_Init1((short)slot, ref pconnection[0], ref pusername[0], ref ppassword[0]);

   return res;
  }
 }
}
