/*
 * Declares P/Invoke bindings to the native sms.dll for a serial-port modem: connect with a COM
 * port and baud rate, send, receive, delete and poll flags, then disconnect.
 */
using System;

using System.Runtime.InteropServices ;

namespace MILELOR.SvrMgr.Core.SMS
{    
        public class Modem
        {
            /// <summary>
            /// Every binding returns a UInt32 status code for the caller to test, and the out
            /// strings are filled by the native library.
            /// </summary>
            [DllImport("sms.dll")]
            public static extern UInt32 Sms_Connection(string CopyRight, UInt32 Com_Port, UInt32 Com_BaudRate, out string Mobile_Type, out string CopyRightToCOM);

            [DllImport("sms.dll")]
            public static extern UInt32 Sms_Disconnection();

            [DllImport("sms.dll")]
            public static extern UInt32 Sms_Send(string Sms_TelNum, string Sms_Text);

            [DllImport("sms.dll")]
            public static extern UInt32 Sms_Receive(string Sms_Type, out string Sms_Text);

        
            [DllImport("sms.dll")]
            public static extern UInt32 Sms_Delete(string Sms_Index);

            [DllImport("sms.dll")]
            public static extern UInt32 Sms_AutoFlag();

            [DllImport("sms.dll")]
            public static extern UInt32 Sms_NewFlag();
        }

   
}
