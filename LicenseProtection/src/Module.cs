/*
 * Main passes null handles and a zero show flag to WinMain, which ignores them, runs Form1 as the
 * application's message loop and returns 0 once that form closes.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using HelpWriter;

class Module
{
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall)]
    public static unsafe extern int GetComputerNameA(sbyte* p0, uint* p1);

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall)]
    public static unsafe extern void GetSystemInfo(_SYSTEM_INFO* p0);

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall)]
    public static extern void Sleep(uint p0);

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall)]
    public static extern uint _WinMainCRTStartup();

    /// <summary>
    /// Windows Forms needs a single-threaded apartment for COM-based features such as the clipboard
    /// and common dialogs.
    /// </summary>
    [System.STAThread]
    public static unsafe int Main()
    {
        return WinMain(null, null, null, 0);
    }

    public static unsafe int WinMain(HINSTANCE__* hInstance, HINSTANCE__* hPrevInstance, sbyte* lpCmdLine, int nCmdShow)
    {
        Form1 mainForm = new Form1();

        // Application.Run blocks until mainForm closes.
        Application.Run(mainForm);
        // all done then let's leave!

        return 0;

    }
};

struct HINSTANCE__ { }

struct _SYSTEM_INFO { }
