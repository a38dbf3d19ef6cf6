using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using QRApp;
using Xunit;
using ZXing;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the main window as Program.Main builds it, and reads what it shows.
/// </summary>
static class Helpers
{
	public static void clearSettings()
	{
		Registry.CurrentUser.DeleteSubKeyTree(AppData.mRegSubKey, false);
	}

	public static Form1 open()
	{
		Form1 form = new Form1();
		form.Show();
		pump();
		return form;
	}

	/// <summary>
	/// The main window from empty settings.
	/// </summary>
	public static Form1 start()
	{
		clearSettings();
		return open();
	}

	/// <summary>
	/// Lets the window handle what was posted to it, the panels' WM_USER among them.
	/// </summary>
	public static void pump()
	{
		for (int i = 0; i < 30; i++)
		{
			Application.DoEvents();
			Thread.Sleep(10);
		}
	}

	public static T field<T>(object o, string name)
	{
		return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
	}

	public static T find<T>(Control parent, string name) where T : Control
	{
		return (T)parent.Controls.Find(name, true)[0];
	}

	/// <summary>
	/// Shows the text panel with the テキスト button.
	/// </summary>
	public static Control showText(Form1 form)
	{
		find<Button>(form, "button_text").PerformClick();
		pump();
		return find<Control>(form, "param_Text1");
	}

	public static void type(Control panel, string box, string text)
	{
		find<TextBox>(panel, box).Text = text;
		pump();
	}

	/// <summary>
	/// The text of the QR code that the window draws, or null where it draws none.
	/// </summary>
	public static string readQR(Form form)
	{
		using (Bitmap bmp = new Bitmap(form.ClientSize.Width, form.ClientSize.Height))
		{
			form.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
			return decode(bmp);
		}
	}

	public static string decode(Bitmap bmp)
	{
		BarcodeReader reader = new BarcodeReader();
		reader.Options.TryHarder = true;
		Result result = reader.Decode(bmp);
		return result == null ? null : result.Text;
	}

	/// <summary>
	/// Answers the next modal dialog, once it is open, with answer.
	/// </summary>
	public static void whenDialog(Action<Form> answer)
	{
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		timer.Interval = 200;
		timer.Tick += (sender, e) => {
			foreach (Form f in Application.OpenForms)
			{
				if (f.Modal && f.Visible)
				{
					timer.Dispose();
					answer(f);
					return;
				}
			}
		};
		timer.Start();
	}
}
