using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

[assembly: Apartment(ApartmentState.STA)]

namespace VideoThumbnailer.Tests
{
    /// <summary>
    /// Videos made with ffmpeg at test time, reflection on the program's private members, and a
    /// driver that answers the dialogs the program opens.
    /// </summary>
    public static class TestSupport
    {
        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "vt-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>A video from ffmpeg's lavfi source (testsrc, or color=c=black for a blank one).</summary>
        public static string MakeVideo(string path, string source = "testsrc", double seconds = 4)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var p = Process.Start(new ProcessStartInfo("ffmpeg", $"-v error -y -f lavfi -i {source}{(source.Contains("=") ? ":" : "=")}duration={seconds}:size=320x240:rate=25 -f lavfi -i sine=duration={seconds} -c:v mpeg4 -c:a aac -shortest \"{path}\"") { UseShellExecute = false });
            p.WaitForExit();
            Assert.That(p.ExitCode, Is.EqualTo(0), "ffmpeg could not make " + path);
            return path;
        }

        public static string MakeUnreadable(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "this is not a video");
            return path;
        }

        public static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static T Get<T>(object target, string field)
        {
            var type = target.GetType();
            while (type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null) type = type.BaseType;
            return (T)type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        /// <summary>Pumps window messages until the condition holds; fails after the timeout.</summary>
        public static void WaitUntil(Func<bool> condition, int seconds = 60, string what = "condition")
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Application.DoEvents();
                Thread.Sleep(10);
                if (watch.Elapsed.TotalSeconds > seconds) Assert.Fail("Timed out waiting for " + what);
            }
        }

        /// <summary>
        /// Calls the handler with every open form but the given ones, on a timer, while the action
        /// runs (the action may open modal windows); the handler closes or answers them.
        /// </summary>
        public static void WithDialogs(Action action, Action<Form> handler, params Form[] ignore)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (!ignore.Contains(f) && f.Visible) handler(f);
                };
                timer.Start();
                action();
            }
        }

        public static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T t) yield return t;
                foreach (var inner in Find<T>(c)) yield return inner;
            }
        }

        /// <summary>Presses the button with the text (MessageBox answers, Close...).</summary>
        public static bool Press(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button b && b.Text.Replace("&", "") == text && b.CanSelect)
                {
                    // Clicked after the timer's tick returns: a click that opens a modal
                    // window would otherwise hold the tick, and Mono fires no tick meanwhile.
                    b.BeginInvoke(new Action(b.PerformClick));
                    return true;
                }
                if (Press(c, text)) return true;
            }
            return false;
        }
    }
}
