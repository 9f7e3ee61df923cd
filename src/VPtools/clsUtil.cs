/*
 * Helper routines that check whether this process owns the foreground window, save a JPEG
 * screenshot of the primary screen, find and acquire a DirectInput game controller, and log
 * messages. The screenshot uses GetEncoder to pick the JPEG codec. searchJoy reports its result
 * through logMsg, which writes to both clsDB and the console.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using SharpDX.DirectInput;
using System.Diagnostics;

namespace VPtools
{
    internal static class clsUtil
    {
        [DllImport("user32.dll")]
        static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        static extern Int32 GetWindowThreadProcessId(IntPtr handle, out Int32 processId);

        private const long JPEG_COMPRESSION = 50;

        /// <summary>
        /// Returns true only when the foreground window belongs to this process. With no foreground
        /// window the handle is zero and the result is false.
        /// </summary>
        public static bool ApplicationIsActivated()
        {
            IntPtr activatedHandle = GetForegroundWindow();
            if (activatedHandle == IntPtr.Zero)
            {
                return false;
            }

            int procId = Process.GetCurrentProcess().Id;
            int activeProcId;
            GetWindowThreadProcessId(activatedHandle, out activeProcId);

            return activeProcId == procId;
        }

        internal static void makeScreenShot(bool pPartial, string pGameName, string VPtoolsDir)
        {
            try
            {
                Rectangle bounds = Screen.GetBounds(Point.Empty);
                double partW = 0;
                int W = bounds.Width;
                // Partial mode captures the middle three fifths of the screen. For a 1920-pixel
                // width, partW is 384 (integer division) and W is 1152, so the capture runs from x
                // 384 to 1536.
                if (pPartial)
                {
                    partW = bounds.Width / 5;
                    W = (int)Math.Round(partW, 0) * 3;
                }
                
                using (Bitmap bitmap = new Bitmap(W, bounds.Height))
                {
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        // Copies a block of the bitmap's size, which stays on the screen.
                        g.CopyFromScreen(new Point((int)partW, 0), Point.Empty, bitmap.Size);
                    }

                    System.Drawing.Imaging.ImageCodecInfo jgpEncoder = GetEncoder(ImageFormat.Jpeg);

                    System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;

                    EncoderParameters myEncoderParameters = new EncoderParameters(1);

                    // Sets quality 50 on the JPEG encoder's 0 to 100 scale.
                    EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, JPEG_COMPRESSION);
                    myEncoderParameters.Param[0] = myEncoderParameter;

                    // The file name is the game name with every "vpx" replaced by "jpg", or
                    // "vpt.jpg" when the name is empty. It is saved as shots\ss_<name> under
                    // VPtoolsDir.
                    var cName = pGameName.Replace("vpx", "jpg");
                    if (cName == "") cName = "vpt.jpg";
                    bitmap.Save((VPtoolsDir + "\\shots\\ss_" + cName).Replace('\\', System.IO.Path.DirectorySeparatorChar), jgpEncoder, myEncoderParameters);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("screenshot error: " + ex.Message);
            }
        }

        public static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            // Picks the codec whose FormatID equals the format's GUID, and returns null when none
            // does.
            foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageDecoders())
            {
                if (codec.FormatID == format.Guid) return codec;
            }
            return null;
        }

        public static bool searchJoy(ref Joystick joystick)
        {
            var directInput = new DirectInput();
            var joystickGuid = Guid.Empty;
            var isGamepad = false;

            // Each match overwrites the GUID, so the last enumerated gamepad wins. Joysticks are
            // searched only when no gamepad was found.
            foreach (var deviceInstance in directInput.GetDevices(DeviceType.Gamepad, DeviceEnumerationFlags.AllDevices))
            {
                joystickGuid = deviceInstance.InstanceGuid;
                isGamepad = true;
            }

            if (joystickGuid == Guid.Empty)
            {
                foreach (var deviceInstance in directInput.GetDevices(DeviceType.Joystick, DeviceEnumerationFlags.AllDevices))
                {
                    joystickGuid = deviceInstance.InstanceGuid;
                }
            }

            // With no device found, joystick is left unchanged and false is returned.
            if (joystickGuid == Guid.Empty)
            {
                logMsg("No joystick/Gamepad found.", "iJOY");
                return false;
            }
            else
            {
                joystick = new Joystick(directInput, joystickGuid);
                if (isGamepad)
                    logMsg("Found Gamepad with GUID: " + joystickGuid, "iJOY");
                else
                    logMsg("Found Joystick with GUID: " + joystickGuid, "iJOY");
            }

            // The buffer size is set before Acquire because DirectInput properties like this
            // cannot change while the device is acquired.
            joystick.Properties.BufferSize = 128;
            joystick.Acquire();

            return true;
        }

        public static void logMsg(string txt, string code = "???")
        {
            clsDB.logMsg(txt, code);
            Console.WriteLine(txt);
        }
    }
}
