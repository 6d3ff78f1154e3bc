using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Print1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RogueToolbox.Tests
{
	/// <summary>
	/// Each test gets a stand-in embosser of its own (stubs/embosser.py, factory settings, an
	/// empty card) and drives the real Form1 against it, through the spooler stand-in that the
	/// build puts beside RogueToolbox.exe. WINSPOOL_DEVICE_URI points that stand-in at it.
	/// </summary>
	public abstract class EmbosserTest : IDisposable
	{
		static readonly int Port = FreePort();
		static readonly string Script = FindScript();

		protected readonly string Card = Path.Combine(Path.GetTempPath(), "rogue-test-" + Guid.NewGuid().ToString("N"));
		protected readonly string Local = Path.Combine(Path.GetTempPath(), "rogue-local-" + Guid.NewGuid().ToString("N"));
		protected Form1 Form;
		private Process embosser;
		private readonly List<string> log = new List<string>();

		static EmbosserTest()
		{
			Environment.SetEnvironmentVariable("WINSPOOL_DEVICE_URI", "socket://127.0.0.1:" + Port);
		}

		protected EmbosserTest()
		{
			Directory.CreateDirectory(Local);
			StartEmbosser();
		}

		public void Dispose()
		{
			if (Form != null)
			{
				Form.Dispose();
			}
			// Under Mono, drawing objects freed by the finalizer thread while a form draws crashed
			// the test host about once in thirty runs: free them here, between tests.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			StopEmbosser();
			Directory.Delete(Card, true);
			Directory.Delete(Local, true);
		}

		protected void StartEmbosser()
		{
			ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Script + "\" --port " + Port + " --card \"" + Card + "\"");
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			embosser = Process.Start(start);
			embosser.OutputDataReceived += (s, e) => { if (e.Data != null) lock (log) log.Add(e.Data); };
			embosser.BeginOutputReadLine();
			for (int i = 0; i < 100; i++)
			{
				try
				{
					new TcpClient("127.0.0.1", Port).Close();
					return;
				}
				catch (SocketException)
				{
					Thread.Sleep(50);
				}
			}
			throw new Exception("the stand-in embosser did not start");
		}

		protected void StopEmbosser()
		{
			if (!embosser.HasExited)
			{
				embosser.Kill();
			}
			embosser.WaitForExit();
		}

		/// <summary>
		/// Starts the program's form as Program.Main does: Load fills the printer list and the
		/// Main tab connects.
		/// </summary>
		protected Form1 Open(string printerName = null)
		{
			Form = new Form1();
			Form.argPrinterName = printerName;
			Form.Show();
			Application.DoEvents();
			return Form;
		}

		/// <summary>Runs one of the form's event handlers, as a click or a tab change does.</summary>
		protected void Do(string handler, object sender = null)
		{
			typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, new object[] { sender, EventArgs.Empty });
		}

		/// <summary>Clicks a button through the handler that the Designer wired to it.</summary>
		protected void Click(string button)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Button>(button), new object[] { EventArgs.Empty });
		}

		protected T Get<T>(string field)
		{
			return (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
		}

		protected string Text(string textBox)
		{
			return Get<Control>(textBox).Text;
		}

		protected void Type(string textBox, string text)
		{
			Get<Control>(textBox).Text = text;
		}

		/// <summary>The lines the embosser printed, one a command or a page, once it has printed one that contains text.</summary>
		protected List<string> Log(string text = null)
		{
			if (text == null)
			{
				// The embosser's lines reach the log through a pipe, after it has answered.
				Thread.Sleep(300);
			}
			for (int i = 0; i < 60; i++)
			{
				lock (log)
				{
					if (text == null || log.Any(l => l.Contains(text)))
					{
						return new List<string>(log);
					}
				}
				Thread.Sleep(50);
			}
			lock (log)
			{
				return new List<string>(log);
			}
		}

		/// <summary>The commands the embosser took that start with a prefix.</summary>
		protected List<string> Sent(string prefix)
		{
			return Log().Where(l => l.StartsWith(prefix)).ToList();
		}

		protected string CardFile(string path)
		{
			return Path.Combine(Card, path);
		}

		protected string LocalFile(string name, byte[] content)
		{
			string path = Path.Combine(Local, name);
			File.WriteAllBytes(path, content);
			return path;
		}

		/// <summary>
		/// Answers the dialogs that the next handler opens, one after another, as a user would:
		/// each action gets the dialog's form. Disposing stops answering.
		/// </summary>
		protected static IDisposable Answer(params Action<Form>[] answers)
		{
			Queue<Action<Form>> waiting = new Queue<Action<Form>>(answers);
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += (s, e) =>
			{
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is Form1) && f.Visible);
				if (dialog != null && waiting.Count > 0)
				{
					waiting.Dequeue()(dialog);
				}
			};
			timer.Start();
			return timer;
		}

		/// <summary>
		/// Types a path into Mono's file or folder dialog and confirms it.
		/// </summary>
		protected static Action<Form> Choose(string path)
		{
			return dialog =>
			{
				object owner = Private(dialog, "owner");
				if (owner is FolderBrowserDialog)
				{
					((FolderBrowserDialog)owner).SelectedPath = path;
					((Button)Private(owner, "okButton")).PerformClick();
				}
				else
				{
					((ComboBox)Private(owner, "fileNameComboBox")).Text = path;
					((Button)Private(owner, "openSaveButton")).PerformClick();
				}
			};
		}

		/// <summary>Closes a message box, keeping its text.</summary>
		protected static Action<Form> Close(List<string> said)
		{
			return dialog =>
			{
				said.Add((string)Private(dialog, "msgbox_text"));
				dialog.Close();
			};
		}

		private static object Private(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
				if (field != null)
				{
					return field.GetValue(o);
				}
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		private static int FreePort()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		private static string FindScript()
		{
			for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
			{
				string script = Path.Combine(dir.FullName, "stubs", "embosser.py");
				if (File.Exists(script))
				{
					return script;
				}
			}
			throw new FileNotFoundException("stubs/embosser.py");
		}
	}
}
