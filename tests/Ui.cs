using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
	/// <summary>
	/// One UI thread that owns every form of the tests. Test bodies run on it through Run; modal dialogs that
	/// open meanwhile are answered by the handler queued with Answer, message boxes are closed with OK and their
	/// texts kept in Messages.
	/// </summary>
	public static class Ui
	{
		static Control marshal;
		static readonly Queue<Func<Form, bool>> answers = new Queue<Func<Form, bool>>();
		static readonly HashSet<Form> seen = new HashSet<Form>();
		public static readonly List<string> Messages = new List<string>();
		static WINDF7CSharp.FormMain main;

		/// <summary>The program's main window, created once as Program.Main creates it (call inside Run).</summary>
		public static WINDF7CSharp.FormMain Main
		{
			get
			{
				if (main == null)
				{
					main = new WINDF7CSharp.FormMain();
					main.Show();
				}
				return main;
			}
		}

		static Ui()
		{
			// Mono's X input method support crashes now and then (XFilterEvent) as windows come and go.
			Environment.SetEnvironmentVariable("MONO_WINFORMS_XIM_STYLE", "disabled");
			// The UI thread must not touch this class's statics before the static constructor ends.
			var ready = new ManualResetEvent(false);
			Control c = null;
			var t = new Thread(() =>
			{
				c = new Control();
				var h = c.Handle;
				var timer = new System.Windows.Forms.Timer { Interval = 30 };
				timer.Tick += (s, e) => AnswerDialogs();
				timer.Start();
				ready.Set();
				Application.Run();
			});
			t.IsBackground = true;
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
			ready.WaitOne();
			marshal = c;
			// Mono's finalizers of the forms' drawing buffers fail once the test domain has torn X11
			// down; dispose the forms while it is up.
			AppDomain.CurrentDomain.DomainUnload += delegate
			{
				marshal.Invoke((MethodInvoker)delegate
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
						try { f.Dispose(); } catch (Exception) { }
				});
			};
		}

		public static void Run(Action a)
		{
			Exception err = null;
			marshal.Invoke((MethodInvoker)delegate { try { a(); } catch (Exception e) { err = e; } });
			if (err != null)
				throw new Exception("on the UI thread: " + err, err);
		}

		/// <summary>The next modal form that opens goes to f; f returns true when it has closed it.</summary>
		public static void Answer(Func<Form, bool> f) { answers.Enqueue(f); }

		static void AnswerDialogs()
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
			{
				if (f.InvokeRequired || !f.Visible || !f.Modal || seen.Contains(f))
					continue;
				seen.Add(f);
				f.VisibleChanged += Forget;
				if (f.GetType().Name == "MessageBoxForm")
				{
					Messages.Add(TextOf(f));
					f.DialogResult = DialogResult.OK;
				}
				else if (answers.Count > 0)
					answers.Dequeue()(f);
				else
					f.DialogResult = DialogResult.Cancel;
			}
		}

		// A dialog that closes may be shown again with the same form (a file dialog keeps its form),
		// before the next tick: it is then a new question.
		static void Forget(object sender, EventArgs e)
		{
			Form f = (Form)sender;
			if (!f.Visible)
			{
				seen.Remove(f);
				f.VisibleChanged -= Forget;
			}
		}

		static string TextOf(Form box)
		{
			FieldInfo fi = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
			return fi == null ? box.Text : (string)fi.GetValue(box);
		}

		/// <summary>Processes messages (timer ticks) for ms milliseconds, or until done.</summary>
		public static void Pump(int ms, Func<bool> done = null)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (DateTime.Now < end && (done == null || !done()))
			{
				Application.DoEvents();
				Thread.Sleep(5);
			}
		}

		public static T Get<T>(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (f != null)
					return (T)f.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		public static object Call(object o, string name, params object[] args)
		{
			MethodInfo m = o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return m.Invoke(o, args);
		}

		/// <summary>Types path into a Mono file dialog that is open and confirms it.</summary>
		public static bool FileDialog(Form f, string path)
		{
			var dialog = Get<FileDialog>(f, "owner");
			// With CheckPathExists, Mono's dialog also wants the folder it shows to exist, and that
			// is the folder it remembers from any earlier test, which may have been deleted since.
			bool checkPath = dialog.CheckPathExists;
			dialog.CheckPathExists = false;
			Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
			Get<Button>(dialog, "openSaveButton").PerformClick();
			dialog.CheckPathExists = checkPath;
			return true;
		}

	}
}
