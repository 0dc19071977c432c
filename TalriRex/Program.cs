/*
 * Starts the Windows Forms app: it sets rendering defaults, hooks the UI-thread and app-domain
 * exception handlers, builds a window title from the assembly's title and version, then runs the
 * main form. Either handler shows the error message and stack trace, then exits.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using DALRERIX.Utilities;

namespace TalriRex
{
  static class Program
  {
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);

      // Both handlers are attached before Application.Run, so exceptions raised inside the message
      // loop reach closeApplicationGracefully.
      Application.ThreadException += applicationThreadException;
      AppDomain.CurrentDomain.UnhandledException += currentDomainUnhandledException;

      Assembly thisAssembly = Assembly.GetExecutingAssembly();
      string titleVersionInfo = AssemblyInfo.AssemblyTitle(thisAssembly) + " v" + AssemblyInfo.AssemblyVersion(thisAssembly);

      TalriRexForm talriRexForm = new TalriRexForm(titleVersionInfo);

      Application.Run(talriRexForm);
    }

    private static void closeApplicationGracefully(Exception e)
    {
      MessageBox.Show("An error occurred. Closing gracefully..." + Environment.NewLine + 
                      Environment.NewLine + 
                      "Error Message:" + e.Message + e.StackTrace);
      Application.Exit();
    }

    private static void applicationThreadException(object sender, ThreadExceptionEventArgs e)
    {
      closeApplicationGracefully(e.Exception);
    }

    static void currentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
      // ExceptionObject is typed as object, so it is cast to reach Message and StackTrace.
      closeApplicationGracefully((Exception)e.ExceptionObject);
    }

  }

}
