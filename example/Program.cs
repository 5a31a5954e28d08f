// Signs in as a chat program's form does: the chat control sited on a form, its sign-in, message
// and error events subscribed, then SetNetworkDll and Login with the server, port, user and
// password given. The form is never shown, so no control window is asked for.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AxTorsaVel;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 4)
        {
            Console.Error.WriteLine("usage: Example.exe SERVER PORT USER PASSWORD");
            return 2;
        }
        var form = new Form();
        var chat = new AxPelleDex();
        ((ISupportInitialize)chat).BeginInit();
        form.Controls.Add(chat);
        ((ISupportInitialize)chat).EndInit();
        chat.LoginReply += (sender, e) => Console.WriteLine("LoginReply: " + e.sUserName + ", status " + e.nStatus);
        chat.GetMsg += (sender, e) => Console.WriteLine("GetMsg from " + e.nSenderUIN + ": " + e.sMsg);
        chat.SysErrorCode += (sender, e) => Console.WriteLine("SysErrorCode " + e.nError + " on command " + e.nCmd + ": " + e.sParm);

        Report("SetNetworkDll", () => chat.SetNetworkDll(args[0], int.Parse(args[1]), "", 0, "", ""));
        Report("Login", () => chat.Login(0, 0, args[2], "", args[3], "", 0, 0, 0, args[2], ""));
        return 0;
    }

    static void Report(string call, Func<object> run)
    {
        try
        {
            Console.WriteLine(call + " returned " + run());
        }
        catch (Exception e)
        {
            Console.WriteLine(call + " threw " + e.GetType().FullName);
        }
    }
}
