/*
 * Checks for a USB key through a native library. Each private wrapper encodes its arguments as
 * (value + offset) * factor before the native call. It decodes the result as result / factor -
 * offset, and the constants differ per wrapper. HasUsbLock initializes the key, reads four values,
 * formats them as hex and compares them with fixed strings.
 */
using NLog;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    public class UsbLock
    {
        [DllImport("mega.dll", EntryPoint = "lockinitusb")]
        static extern int lockinitusb(Int32 op1);

        [DllImport("mega.dll", EntryPoint = "lockauto")]
        static extern int lockauto(Int32 op1);

        [DllImport("mega.dll", EntryPoint = "lockread")]
        static extern int lockread(Int32 op1, Int32 op2);

        [DllImport("mega.dll", EntryPoint = "lockwrite")]
        static extern int lockwrite(Int32 op1, Int32 op2);

        [DllImport("mega.dll", EntryPoint = "lockfunc0")]
        static extern int lockfunc0(Int32 op1, Int32 op2);

        [DllImport("mega.dll", EntryPoint = "lockfunc1")]
        static extern int lockfunc1(Int32 op1, Int32 op2);

        [DllImport("mega.dll", EntryPoint = "lockfunc2")]
        static extern int lockfunc2(Int32 op1, Int32 op2);

        [DllImport("mega.dll", EntryPoint = "lockfunc3")]
        static extern int lockfunc3(Int32 op1, Int32 op2);


        int Lock_Init_usb(Int32 op1)
        {

            int xoyint = 4;
            int xmd = 11 + 12;

            // For example, op1 = 8 is sent as (8 + 23) * 4 = 124; a native return of 124 decodes
            // back to 124 / 4 - 23 = 8. Integer division drops any remainder.
            op1 = (op1 + xmd) * xoyint;

            int ret = lockinitusb(op1);
            return ret / xoyint - xmd;
        }

        int Lock_Auto(Int32 op1)
        {

            int xoyint = 21;
            int xmd = 14 + 1;

            op1 = (op1 + xmd) * xoyint;

            int ret = lockauto(op1);
            return ret / xoyint - xmd;
        }

        int Lock_Func0(Int32 op1, Int32 op2)
        {

            int xoyint = 27;
            int xmd = 1 + 1;

            // Both arguments go through the same offset and factor; only the single result is
            // decoded.
            op1 = (op1 + xmd) * xoyint;

            op2 = (op2 + xmd) * xoyint;

            int ret = lockfunc0(op1, op2);
            return ret / xoyint - xmd;
        }

        int Lock_Func1(Int32 op1, Int32 op2)
        {

            int xoyint = 24;
            int xmd = 6;

            op1 = (op1 + xmd) * xoyint;

            op2 = (op2 + xmd) * xoyint;

            int ret = lockfunc1(op1, op2);
            return ret / xoyint - xmd;
        }

        int Lock_Func2(Int32 op1, Int32 op2)
        {

            int xoyint = 23;
            int xmd = 5;

            op1 = (op1 + xmd) * xoyint;

            op2 = (op2 + xmd) * xoyint;

            int ret = lockfunc2(op1, op2);
            return ret / xoyint - xmd;
        }

        int Lock_Func3(Int32 op1, Int32 op2)
        {

            int xoyint = 26;
            int xmd = 11 + 8;

            op1 = (op1 + xmd) * xoyint;

            op2 = (op2 + xmd) * xoyint;

            int ret = lockfunc3(op1, op2);
            return ret / xoyint - xmd;
        }

        int Lock_Write(Int32 op1, Int32 op2)
        {

            int xoyint = 22;
            int xmd = 11 + 17;

            op1 = (op1 + xmd) * xoyint;
            op2 = (op2 + xmd) * xoyint;
            int ret = lockwrite(op1, op2);
            return ret / xoyint - xmd;
        }

        int Lock_Read(Int32 op1, Int32 op2)
        {

            int xoyint = 26;
            int xmd = 13;

            op1 = (op1 + xmd) * xoyint;
            op2 = (op2 + xmd) * xoyint;
            int ret = lockread(op1, op2);

            return ret / xoyint - xmd;
        }

        public bool HasUsbLock()
        {
            int ret = 0;
            string hh = string.Empty;
            string str = string.Empty;
            bool hasKey = false;

            try
            {

                ret = Lock_Init_usb(8);//初始化
                // X4 gives at least four uppercase hex digits, so the comparison below needs the
                // decoded value to match exactly.
                hh = ret.ToString("X4");

                // Four reads with arguments 1 to 4 are joined as two-digit hex pairs. A value
                // above 0xFF, or a negative one, adds digits, so the match fails.
                str = Lock_Auto(1).ToString("X2") + Lock_Auto(2).ToString("X2") + Lock_Auto(3).ToString("X2") + Lock_Auto(4).ToString("X2");

                if (hh.Equals("85C1") && str.Equals("A4516D0C"))
                    hasKey = true;


            }
            catch (System.Exception ex)
            {
                // Any exception, such as the native library not loading, is only printed, and the
                // method returns false.
                System.Console.WriteLine(ex.Message);
            }

            return hasKey;
        }
    }

}
