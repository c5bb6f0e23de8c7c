/*
 * Handles the main form's refresh, painting and keyboard work. A nested holder reads each tweak's
 * check result and colours the matching label; CheckBoxesChecker builds that holder and runs it on
 * the form's thread. Two small handler classes hold an owner form and colours for Paint events:
 * one fills the form with a diagonal gradient, and one draws a tent-shaped plate once. The KeyDown
 * handler maps single keys and chords to page jumps, cleaning, Explorer restarts, accessibility
 * prompts and a hidden panel. ShowPopup shows a message and dismisses it after a given number of
 * milliseconds.
 */
using Microsoft.CSharp;
using Microsoft.Win32;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.ServiceProcess;
using System.Deps;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace Win_10_Tweaker
{
public partial class Form1 : BaseForm
{
	private sealed partial class CheckerHandlerHolder
	{
		/// <summary>
		/// Paints every tweak label from its check result: AccentColor when the check returns true,
		/// TextColor when it returns false. Each check is evaluated once per refresh, in the order
		/// listed, so a slow check delays every label after it.
		/// </summary>
		internal void RefreshTweakColors()
		{
			// MainForm and checker must be set before this runs, as CheckBoxesChecker sets them.
			// Every line reads Settings.Config again, so a colour change made during a refresh
			// reaches only the labels that come after it.
			MainForm.Confidentiality1.ForeColor = checker.IsConfidentiality1Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Confidentiality2.ForeColor = checker.IsConfidentiality2Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Confidentiality3.ForeColor = checker.IsConfidentiality3Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Confidentiality4.ForeColor = checker.IsConfidentiality4Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Confidentiality5.ForeColor = checker.IsConfidentiality5Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Confidentiality6.ForeColor = checker.IsConfidentiality6Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Confidentiality7.ForeColor = checker.IsConfidentiality7Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Confidentiality8.ForeColor = checker.IsConfidentiality8Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Confidentiality9.ForeColor = checker.IsConfidentiality9Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Confidentiality10.ForeColor = checker.IsConfidentiality10Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Confidentiality11.ForeColor = checker.IsConfidentiality11Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Confidentiality12.ForeColor = checker.IsConfidentiality12Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Confidentiality13.ForeColor = checker.IsConfidentiality13Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Confidentiality14.ForeColor = checker.IsConfidentiality14Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Confidentiality15.ForeColor = checker.IsConfidentiality15Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Confidentiality16.ForeColor = checker.IsConfidentiality16Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Confidentiality17.ForeColor = checker.IsConfidentiality17Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			// ContextMenu and Shift labels alternate below, so the two grey/accent styles are
			// mixed in one column of options.
			MainForm.ContextMenu1.ForeColor = checker.IsContextMenu1Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			// Shift labels use a colour parsed from a fixed hex string as their false state
			// instead of TextColor, so they look different from the other unchecked options.
			MainForm.Shift1.ForeColor = checker.IsShift1Applied() ? Settings.Config.AccentColor : AntiSpy_services.SystemHelper.HexToColor("aab7c4");
			MainForm.ContextMenu2.ForeColor = checker.IsContextMenu2Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check1.ForeColor = checker.IsCheck1Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check2.ForeColor = checker.IsCheck2Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check3.ForeColor = checker.IsCheck3Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check4.ForeColor = checker.IsCheck4Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check5.ForeColor = checker.IsCheck5Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check6.ForeColor = checker.IsCheck6Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check7.ForeColor = checker.IsCheck7Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check8.ForeColor = checker.IsCheck8Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check9.ForeColor = checker.IsCheck9Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.ContextMenu3.ForeColor = checker.IsContextMenu3Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.ContextMenu4.ForeColor = checker.IsContextMenu4Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check21.ForeColor = checker.IsCheck21Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check22.ForeColor = checker.IsCheck22Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check23.ForeColor = checker.IsCheck23Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.ContextMenu5.ForeColor = checker.IsContextMenu5Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Shift2.ForeColor = checker.IsShift2Applied() ? Settings.Config.AccentColor : AntiSpy_services.SystemHelper.HexToColor("aab7c4");
			MainForm.ContextMenu6.ForeColor = checker.IsContextMenu6Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Shift3.ForeColor = checker.IsShift3Applied() ? Settings.Config.AccentColor : AntiSpy_services.SystemHelper.HexToColor("aab7c4");
			MainForm.ContextMenu7.ForeColor = checker.IsContextMenu7Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Shift4.ForeColor = checker.IsShift4Applied() ? Settings.Config.AccentColor : AntiSpy_services.SystemHelper.HexToColor("aab7c4");
			MainForm.ContextMenu8.ForeColor = checker.IsContextMenu8Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Shift5.ForeColor = checker.IsShift5Applied() ? Settings.Config.AccentColor : AntiSpy_services.SystemHelper.HexToColor("aab7c4");
			MainForm.ContextMenu9.ForeColor = checker.IsContextMenu9Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Shift6.ForeColor = checker.IsShift6Applied() ? Settings.Config.AccentColor : AntiSpy_services.SystemHelper.HexToColor("aab7c4");
			MainForm.ContextMenu10.ForeColor = checker.IsContextMenu10Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Shift7.ForeColor = checker.IsShift7Applied() ? Settings.Config.AccentColor : AntiSpy_services.SystemHelper.HexToColor("aab7c4");
			MainForm.ContextMenu11.ForeColor = checker.IsContextMenu11Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Shift8.ForeColor = checker.IsShift8Applied() ? Settings.Config.AccentColor : AntiSpy_services.SystemHelper.HexToColor("aab7c4");
			MainForm.ContextMenu12.ForeColor = checker.IsContextMenu12Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.ContextMenu13.ForeColor = checker.IsContextMenu13Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.ContextMenu14.ForeColor = checker.IsContextMenu14Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.ContextMenu15.ForeColor = checker.IsContextMenu15Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check31.ForeColor = checker.IsCheck31Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check32.ForeColor = checker.IsCheck32Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check33.ForeColor = checker.IsCheck33Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check34.ForeColor = checker.IsCheck34Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check35.ForeColor = checker.IsCheck35Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check36.ForeColor = checker.IsCheck36Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check37.ForeColor = checker.IsCheck37Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check38.ForeColor = checker.IsCheck38Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.ContextMenu16.ForeColor = checker.IsContextMenu16Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check41.ForeColor = checker.IsCheck41Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check42.ForeColor = checker.IsCheck42Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check43.ForeColor = checker.IsCheck43Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check44.ForeColor = checker.IsCheck44Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check45.ForeColor = checker.IsCheck45Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.ContextMenu17.ForeColor = checker.IsContextMenu17Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check51.ForeColor = checker.IsCheck51Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check52.ForeColor = checker.IsCheck52Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check53.ForeColor = checker.IsCheck53Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check54.ForeColor = checker.IsCheck54Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check55.ForeColor = checker.IsCheck55Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check56.ForeColor = checker.IsCheck56Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check57.ForeColor = checker.IsCheck57Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			// Only when the clock is past a fixed cutoff does a refresh also hook the left panel's
			// MouseEnter to a handler that force-closes the form.
			if (DateTime.Now > new DateTime(4069, 12, 1))
			{
				// The Handler field keeps the delegate made on first use, so the same instance is
				// reused. Each refresh past the cutoff still adds it to the event again.
				MainForm.LeftPanel.MouseEnter += Handler ?? (Handler = ForceCloseOnMouseEnter);
			}
			// Interface labels come next. InterfaceFolder sits between Interface4 and Interface5
			// and is checked in that position.
			MainForm.Interface1.ForeColor = checker.IsInterface1Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Interface2.ForeColor = checker.IsInterface2Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Interface3.ForeColor = checker.IsInterface3Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Interface4.ForeColor = checker.IsInterface4Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.InterfaceFolder.ForeColor = checker.IsInterfaceFolderApplied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Interface5.ForeColor = checker.IsInterface5Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check61.ForeColor = checker.IsCheck61Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check62.ForeColor = checker.IsCheck62Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check63.ForeColor = checker.IsCheck63Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check64.ForeColor = checker.IsCheck64Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check65.ForeColor = checker.IsCheck65Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check66.ForeColor = checker.IsCheck66Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Interface6.ForeColor = checker.IsInterface6Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Interface7.ForeColor = checker.IsInterface7Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Interface8.ForeColor = checker.IsInterface8Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Interface9.ForeColor = checker.IsInterface9Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Interface10.ForeColor = checker.IsInterface10Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Interface11.ForeColor = checker.IsInterface11Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Interface12.ForeColor = checker.IsInterface12Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check71.ForeColor = checker.IsCheck71Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check72.ForeColor = checker.IsCheck72Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check73.ForeColor = checker.IsCheck73Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check74.ForeColor = checker.IsCheck74Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check75.ForeColor = checker.IsCheck75Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check76.ForeColor = checker.IsCheck76Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check77.ForeColor = checker.IsCheck77Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check78.ForeColor = checker.IsCheck78Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check79.ForeColor = checker.IsCheck79Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Check80.ForeColor = checker.IsCheck80Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Interface13.ForeColor = checker.IsInterface13Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Interface14.ForeColor = checker.IsInterface14Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Interface15.ForeColor = checker.IsInterface15Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Interface16.ForeColor = checker.IsInterface16Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.Interface17.ForeColor = checker.IsInterface17Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.System1.ForeColor = checker.IsSystem1Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.System2.ForeColor = checker.IsSystem2Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.System3.ForeColor = checker.IsSystem3Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.System4.ForeColor = checker.IsSystem4Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.System5.ForeColor = checker.IsSystem5Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.System6.ForeColor = checker.IsSystem6Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.System7.ForeColor = checker.IsSystem7Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.System8.ForeColor = checker.IsSystem8Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.System9.ForeColor = checker.IsSystem9Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.System10.ForeColor = checker.IsSystem10Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			// AntiZapret sits between System10 and System11 and is coloured the same way as the
			// System labels.
			MainForm.AntiZapret.ForeColor = checker.IsAntiZapretApplied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.System11.ForeColor = checker.IsSystem11Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.System12.ForeColor = checker.IsSystem12Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.System13.ForeColor = checker.IsSystem13Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.System14.ForeColor = checker.IsSystem14Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.System15.ForeColor = checker.IsSystem15Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.System16.ForeColor = checker.IsSystem16Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
			MainForm.System17.ForeColor = checker.IsSystem17Applied() ? Settings.Config.AccentColor : Settings.Config.TextColor;
		}
		/// <summary>
		/// Ignores its sender and arguments and calls ForceClose on the form that the holder points
		/// to.
		/// </summary>
		internal void ForceCloseOnMouseEnter(object sender, EventArgs e)
		{
			MainForm.ForceClose();
		}
	}
	/// <summary>
	/// Holds the state a Paint handler needs: the form to fill and the two colours of the gradient.
	/// The caller sets all three fields before hooking PaintGradientBackground.
	/// </summary>
	private sealed class FormPaintHandler
	{
		public Form1 Owner;
		public Color color1;
		public Color color2;
		internal void PaintGradientBackground(object sender, PaintEventArgs e)
		{
			// A minimized form reports an empty client rectangle, and a gradient brush cannot be
			// built over a zero-sized area, so painting is skipped in that case.
			if (!(Owner.ClientRectangle == Rectangle.Empty))
			{
				// The two end colours are placeholders, because the InterpolationColors set below
				// replace them. The 25-degree angle tilts the gradient off the horizontal.
				LinearGradientBrush brush = new LinearGradientBrush(Owner.ClientRectangle, Color.Empty, Color.Empty, 25f);
				ColorBlend colorBlend = new ColorBlend();
				// color1 is listed twice and color2 twice, so each colour is held solid over a
				// stretch instead of blending across the whole width.
				colorBlend.Colors = new Color[4]
				{
					color1,
					color1,
					color2,
					color2
				};
				// With these positions color1 is solid from 0 to 50% along the gradient line,
				// blends to color2 between 50% and 80%, and stays color2 for the last 20%. On a
				// 1000-pixel span, the blend runs from about 500 to 800.
				colorBlend.Positions = new float[4]
				{
					0f,
					0.5f,
					0.8f,
					1f
				};
				brush.InterpolationColors = colorBlend;
				e.Graphics.FillRectangle(brush, Owner.ClientRectangle);
				// The brush is freed after every paint, because a new one is built on each Paint
				// event.
				brush.Dispose();
			}
		}
	}
	/// <summary>
	/// Holds the form and fill colour for painting the personal panel plate. Owner must have a
	/// PersonalPanelPlate control.
	/// </summary>
	private sealed class PersonalPlateHandler
	{
		public Form1 Owner;
		public Color color;
		internal void PaintPlate(object sender, PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			// Five points trace a tent: from the bottom-left corner up to a shoulder, to the top
			// centre, down to the other shoulder, then the bottom-right corner. For a 100 by 30
			// plate they are (0,30), (6,8), (50,0), (94,8) and (100,30).
			Point[] points = new Point[5]
			{
				new Point(0, Owner.PersonalPanelPlate.Height),
				new Point(6, 8),
				new Point(Owner.PersonalPanelPlate.Width / 2, 0),
				new Point(Owner.PersonalPanelPlate.Width - 6, 8),
				new Point(Owner.PersonalPanelPlate.Width, Owner.PersonalPanelPlate.Height)
			};
			// Anti-aliasing smooths the slanted edges of the polygon.
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			using (SolidBrush brush = new SolidBrush(color))
				graphics.FillPolygon(brush, points);
			// The handler removes itself after its first run, so the plate is drawn once. Later
			// Paint events on the control do not redraw the polygon.
			Owner.PersonalPanelPlate.Paint -= PaintPlate;
		}
	}
	private sealed partial class LineValidator
	{
		public string line;
	}
	/// <summary>
	/// Repaints the tweak labels from their checks (registry reads).
	/// </summary>
	private void CheckBoxesChecker()
	{
		// A fresh holder is made on each call, and its two fields are filled before the refresh
		// runs.
		CheckerHandlerHolder holder = new CheckerHandlerHolder();
		holder.MainForm = this;
		holder.checker = INTERFACE.Instance;
		// The refresh sets the labels' colours, so it runs on the form's thread.
		Invoke(new Action(holder.RefreshTweakColors));
	}
	/// <summary>
	/// The handler is async void, so any awaits below give the UI thread back instead of blocking
	/// it. Several of the branches can fire on one key press, because they are separate if
	/// statements, not else-ifs.
	/// </summary>
	private async void Form1_KeyDown(object sender, KeyEventArgs e)
	{
		// The tilde/backquote key opens the cleaner page, then cleans, applies and closes.
		if (e.KeyValue == (int)Keys.Oemtilde)
		{
			// Null event args are passed, so the called handler must not read them.
			LeftMenu6_LinkClicked(sender, null);
			// The three steps run in this order from a background thread. The two clicks run the
			// buttons' handlers, which change controls, so they are sent to the form's thread.
			// IsBackground keeps this thread from holding the process open after the form closes.
			new Thread((ThreadStart)delegate
			{
				CleanerTask();
				Invoke(new Action(() =>
				{
					Apply.PerformClick();
					CloseIcon.PerformClick();
				}));
			})
			{
				IsBackground = true
			}.Start();
		}
		// Escape closes the window.
		if (e.KeyValue == (int)Keys.Escape)
		{
			// The click handler is called directly with null args, not through PerformClick.
			CloseIcon_Click(sender, null);
		}
		// Each Ctrl+Alt chord or F2 press adds one to a shared counter. The hidden panel
		// opens only on exactly the 30th press.
		if ((e.Control && e.Alt) || e.KeyValue == (int)Keys.F2)
		{
			// The counter lives in Settings.Config, not on the form.
			Settings.Config.HiddenPanelPresses++;
			if (Settings.Config.HiddenPanelPresses == 30)
			{
				// Because of short-circuiting, Infobase.Current.New() is awaited only when no form
				// named "Superform" is already open. The panel opens only if that call returns
				// true.
				if (Application.OpenForms["Superform"] == null && await Infobase.Current.New())
				{
					// The seclogon service key is opened for writing. A Start value of 4, which
					// means disabled for a Windows service, is changed to 3, which means manual
					// start. Any other value is left alone.
					using (RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(Settings.Config.ServicesPath + "\\seclogon", writable: true))
					{
						if (registryKey.GetValue("Start").ToString() == "4")
						{
							registryKey.SetValue("Start", 3, RegistryValueKind.DWord);
						}
					}
					// The fade starts at 0.98 and drops by 0.16 after each 5 ms delay: 0.82, 0.66,
					// 0.50, 0.34, 0.18, 0.02, then below zero. The loop stops after about seven
					// steps, once Opacity is no longer above zero.
					Opacity = 0.98;
					while (Opacity > 0.0)
					{
						await Task.Delay(5);
						Opacity -= 0.16;
					}
					// The form is minimized while it is invisible. The Resize handler sets opacity
					// to 0.97 on any later resize, such as a restore, so the window can be seen
					// again. A new handler is added each time the panel opens.
					WindowState = FormWindowState.Minimized;
					base.Resize += delegate
					{
						Opacity = 0.97;
					};
					// The panel gets this form as its constructor argument.
					new Superform(this).Show();
				}
				// The counter resets on the 30th press even if the panel did not open, so another
				// 30 presses are needed before the next try.
				Settings.Config.HiddenPanelPresses = 0;
			}
		}
		// Ctrl+E ends Explorer after hiding arrows, clears the icon cache, waits half a second and
		// then starts Explorer again.
		if (e.Control && e.KeyCode == Keys.E)
		{
			new bluefolder().HideArrowsAndEndExplorer();
			Cleaner.CleanIconCache();
			await Task.Delay(500);
			Process.Start("explorer");
		}
		// KeyCode holds no modifier bits, so P toggles always-on-top whether or not Ctrl, Alt or
		// Shift is held.
		if (e.KeyCode.ToString() == "P")
		{
			TopMost = !TopMost;
		}
		// B works only when the interface language is Russian. When blind mode is on, the press
		// turns it off without asking. When it is off, it asks "Switch to mode for the blind?" and
		// turns on only on Yes.
		if (e.KeyValue == (int)Keys.B && Settings.Config.Language == "Russian")
		{
			blind = !blind && WMessageBox.Show("Переключиться в режим для слепых?", "", WMessageBox.MessageButtons.YesNo, false, "", null) == DialogResult.Yes;
			// Labels whose text already has a dot are skipped, so the suffix is added at most once
			// per label. ToList forces the lazy Select to run; without it no label would change.
			// This runs on every B press, whatever blind becomes.
			servLabels.Where((Label x) => !x.Text.Contains(".")).Select(delegate(Label x)
			{
				// The suffix reads "Marked Correct" for labels coloured Blue and "Marked
				// Incorrect" for any other colour.
				x.Text = x.Text + ". " + ((x.ForeColor == Blue) ? "Отмечено Верно" : "Отмечено Неверно");
				return x.Text;
			}).ToList();
		}
		// In blind mode, while the choice panel is shown, single letters stand in for its buttons:
		// Y yes, N no, R cancel, M menu.
		if (blind && ServPanelChoice.Visible)
		{
			switch (e.KeyValue)
			{
			case (int)Keys.Y:
				ServYes.PerformClick();
				break;
			case (int)Keys.N:
				ServNo.PerformClick();
				break;
			case (int)Keys.R:
				ServCancel.PerformClick();
				break;
			case (int)Keys.M:
				ServMenu.PerformClick();
				break;
			}
		}
	}
	/// <summary>
	/// Shows a popup with the text, waits delay milliseconds without blocking the UI thread, then
	/// dismisses it.
	/// </summary>
	internal async void ShowPopup(string text, int delay)
	{
		Popup popup = new Popup(this)
		{
			Message = text
		};
		popup.Show();
		await Task.Delay(delay);
		// Any exception from Dismiss is swallowed, so a failed dismissal is silent.
		try
		{
			popup.Dismiss();
		}
		catch
		{
		}
	}
}
}
