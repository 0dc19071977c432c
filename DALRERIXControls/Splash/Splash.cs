/*
 * Shows a wait form centred over a parent form on a thread-pool thread while the caller keeps
 * working. The constructor captures the parent's bounds on the calling thread. The worker then
 * shows the form and pumps messages until CloseSplashForm or Dispose clears the shared
 * _splashWaiting flag, and then closes and disposes the form.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using DALRERIX.Controls;
using System.Drawing;


namespace DALRERIX.Controls.Splash
{
    public class Splash : IDisposable
    {
        public Splash(Form parent, string message)
        {
            this.ShowBackgroundSplashForm(parent, message);
        }


        private void ShowBackgroundSplashForm(Form parent, string msg)
        {
            _splashWaiting = true;

            int screenWidth;
            int screenHeight;
            int x;
            int y;

            // A maximized parent is centred on its screen's working area, using origin 0,0.
            if (parent.WindowState == FormWindowState.Maximized)
            {
                System.Drawing.Rectangle bounds = Screen.FromControl(parent).WorkingArea;
                screenWidth     = bounds.Width;
                screenHeight    = bounds.Height;
                x = y           = 0;
            }
            else
            {
                screenWidth     = parent.Width;
                screenHeight    = parent.Height;
                x               = parent.Location.X;
                y               = parent.Location.Y;
            }

            ThreadPool.QueueUserWorkItem(delegate(object state)
            {
                //create a new window in this new thread
                using (WaitForm splashWindow = new WaitForm(msg))
                {
                    splashWindow.StartPosition = FormStartPosition.Manual;
                    // A parent at 100,50 sized 800x600 with a 200x100 wait form gives 100+300,
                    // 50+250 = 400,300.
                    splashWindow.Location = new Point(x + (screenWidth-splashWindow.Width) / 2, y + (screenHeight - splashWindow.Height)/2);
                    
                    splashWindow.Show();

                    //put a loop in the secondary thread
                    //to keep it running
                    while (_splashWaiting)
                    {
                        Application.DoEvents();
                    }

                    splashWindow.Close();
                }
                return;

            });
        }

        public void CloseSplashForm()
        {
            _splashWaiting = false;
        }

        public void Dispose()
        {
            CloseSplashForm();
        }

        /// <summary>
        /// Written on the caller's thread and polled by the worker thread.
        /// </summary>
        private bool _splashWaiting;
    }
}
