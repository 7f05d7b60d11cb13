/*
 * Shared test plumbing: each test body is queued to one STA thread, and any exception it throws is
 * rethrown on the calling test thread. Each test gets a fresh temp tree with a picture folder,
 * made current, and a host temp folder. Run opens a shown browser there and disposes it after the
 * body. The helpers draw bitmaps, find list items, raise protected control events by reflection,
 * and answer modal dialogs from the idle loop.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Browser;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VisualBrowser.Tests
{
	// Every form lives on one STA thread, as in the program; the tests hand their bodies to it.
	public static class Ui
	{
		private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

		static Ui()
		{
			// The single worker runs queued bodies one at a time, in order, so every form is
			// created and used on the same thread.
			Thread thread = new Thread(() => { foreach (Action a in Work.GetConsumingEnumerable()) a(); });
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
		}

		public static void Run(Action body)
		{
			ExceptionDispatchInfo error = null;
			using (ManualResetEventSlim done = new ManualResetEventSlim())
			{
				// error is set on the UI thread before done is signalled, and read only after Wait
				// returns.
				Work.Add(() =>
				{
					try { body(); }
					catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
					finally { done.Set(); }
				});
				done.Wait();
			}
			// Rethrowing the captured exception keeps its original stack trace in the test
			// failure.
			error?.Throw();
		}
	}

	// Each test gets its own picture folder (the current folder at start) and host temp folder.
	public abstract class BrowserTest : IDisposable
	{
		protected readonly string Root, Pics, Host;

		protected BrowserTest()
		{
			Root = Path.Combine(Path.GetTempPath(), "vbtest" + Guid.NewGuid().ToString("N"));
			Pics = Path.Combine(Root, "pics");
			Host = Path.Combine(Root, "host");
			Directory.CreateDirectory(Pics);
			// The host class reads this variable for its temp folder, so the thumbnail cache and
			// favourites land under Host.
			Environment.SetEnvironmentVariable("DOGWAFFLE_TEMP", Host);
			// The browser lists the current folder when it starts, so this makes Pics the first
			// folder it shows.
			Directory.SetCurrentDirectory(Pics);
		}

		public void Dispose()
		{
			// Root is left before it is deleted, and an IOException is ignored so cleanup can't
			// fail a test.
			Directory.SetCurrentDirectory(Path.GetTempPath());
			try { Directory.Delete(Root, true); } catch (IOException) { }
		}

		protected static void Run(Action<Browser.VisualBrowser> body)
		{
			Ui.Run(() =>
			{
				Browser.VisualBrowser browser = new Browser.VisualBrowser();
				try
				{
					// Showing the form runs its load, so the body starts with the folder already
					// listed.
					browser.Show();
					body(browser);
				}
				finally
				{
					browser.Dispose();
				}
			});
		}

		protected string P(string name) => Path.Combine(Pics, name);

		protected void Bmp(string name, int w, int h, Color colour)
		{
			using (Bitmap b = new Bitmap(w, h))
			{
				using (Graphics g = Graphics.FromImage(b)) g.Clear(colour);
				b.Save(P(name), System.Drawing.Imaging.ImageFormat.Bmp);
			}
		}

		// Raises a control's event through its own protected On... method.
		protected static void Raise(object control, string method, object args)
		{
			control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(control, new[] { args });
		}

		protected static void Click(LinkLabel link) => Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));

		protected static ListViewItem Item(Browser.VisualBrowser b, string name) => b.ListView1.Items.Cast<ListViewItem>().Single(i => i.Text == name);

		protected static string[] Names(Browser.VisualBrowser b) => b.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

		protected static void DoubleClick(Browser.VisualBrowser b, string name)
		{
			Item(b, name).Selected = true;
			// The mouse point is 0,0, so the item to act on is set by selecting it first.
			Raise(b.ListView1, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
		}

		// Acts on a modal dialog once its loop is running.
		protected static void WhenShown(Form dialog, Action act)
		{
			EventHandler idle = null;
			// ShowDialog blocks the code that opened the dialog, so the action waits on
			// Application.Idle, which the modal loop raises. It skips idles before the dialog is
			// visible and unhooks itself, so it runs once.
			idle = (s, e) =>
			{
				if (!dialog.Visible) return;
				Application.Idle -= idle;
				act();
			};
			Application.Idle += idle;
		}
	}
}
