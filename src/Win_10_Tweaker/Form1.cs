/*
 * Runs the main window's title-bar icons, the Apply buttons, the cleaner results table and its
 * saved marks, the service-choice labels, and the store-app removal and restore actions. Most
 * handlers first check which page panel is visible and send the work to that page, so panel
 * visibility is the state that picks the behaviour. Service labels keep their state in colour and
 * font: AliceBlue marks the label whose description is open, Blue means chosen, and Neutral with
 * strikeout means refused. ServCommon turns that state into the progress count. Every app name
 * passes through SafePackageName before it goes into a PowerShell script.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Management.Automation;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Services;
using static System.Drawing.Color;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        /// <summary>
        /// Toggles on the link's own text, so the text is the only state. Unchecking clears every
        /// CheckBox, even disabled ones. Checking ticks only enabled ones. Both act only on direct
        /// children of the panel, not on boxes nested in inner containers.
        /// </summary>
        private void CheckUncheck(LinkLabel checker, Panel panel)
        {
            if (checker.Text == Settings.Config.GetText("uncheckAll"))
            {
                checker.Text = Settings.Config.GetText("checkAll");
                panel.Controls.OfType<CheckBox>().ToList().ForEach(x =>
                    x.Checked = false
                );
            }
            else
            {
                checker.Text = Settings.Config.GetText("uncheckAll");
                panel.Controls.OfType<CheckBox>().ToList().Where(x =>
                    x.Enabled).ToList().ForEach(x =>

                        x.Checked = true
                );
            }
        }        
        
        private async void MinimizeIcon_Click(object sender, EventArgs e)
        {
            // The form is minimized on every click. The extra steps below run only when one of the
            // three pages is showing.
            base.WindowState = FormWindowState.Minimized;
            if (TweakPage.Visible || MainPanel5Serv1.Visible || CleanerMainPanel.Visible)
            {
                // Closes any open service description first, then waits half a second before
                // setting the border style.
                ServClose();
                await Task.Delay(500);
                FormBorderStyle = FormBorderStyle.Sizable;
            }
        }

        private void PlayIcon_Click(object sender, EventArgs e)
        {
            // Opens the video dialog modally, and only when OptWorking() is false and neither the
            // About window nor the settings window is open.
            if (!OptWorking() && !Application.OpenForms.OfType<About>().Any() && !Application.OpenForms.OfType<RecommendationsHandler>().Any())
                new YouTube(this).ShowDialog();
        }

        private void SettingsIcon_Click(object sender, EventArgs e)
        {
            if (!OptWorking() && !Application.OpenForms.OfType<RecommendationsHandler>().Any())
            {
                // Открывает окно настроек
                new RecommendationsHandler(this).Show();

                // When MainPanel9 is showing, its menu handler runs again with null event args
                // after the settings window opens.
                if (MainPanel9.Visible)
                    LeftMenu9_LinkClicked(sender, null);
            }
        }
        
        private void AboutIcon_Click(object sender, EventArgs e)
        {
            // Looks up the About window by form name, so this guard needs that form's Name to be
            // "About".
            if (!OptWorking())
                if (Application.OpenForms["About"] == null)
                    new About(this).Show();
        } // Открывает окно О программе

        private void CloseIcon_Click(object sender, EventArgs e)
        {
            // Closes the service description before either branch, so it closes even when the user
            // answers No and the window stays open.
            ServClose();

            if (!OptWorking())
                FadeOutAndClose();
            else
                if (WMessageBox.Show(Settings.Config.GetText("OptCloseConfirm"), "", WMessageBox.MessageButtons.YesNo) == DialogResult.Yes)
            {
                CloseDim();
                FadeOutAndClose();
            }   
        }

        public void ForceClose()
        {
            // The release and the registry flush must come before the kill. taskkill /f ends this
            // process at once, with no normal form shutdown to save anything later.
            CleanupHelper.Release();
            Settings.Config.SettingsKey.Flush();

            AntiSpy_services.SystemHelper.RunCommand($"taskkill /f /pid \"{Process.GetCurrentProcess().Id}\"");
        }

        private async void Apply_Click(object sender, EventArgs e)
        {
            // The first visible panel wins. Any other page, including the services page once the
            // user confirms, falls through to Services(). The ?? "" keeps a missing text from
            // reaching the box as null.
            if (TweakPage.Visible)
                await DoTweaks();

            else if (MainPanel6.Visible)
                CleanerApply_Click(sender, e);

            else if (MainPanel11.Visible)
                CopyAll();

            else if (!MainPanel5Serv1.Visible ||
               WMessageBox.Show(Settings.Config.GetText("ServRestoreButton2") ?? "", Settings.Config.GetText("ServRestoreButton1") ?? "", WMessageBox.MessageButtons.YesNo) == DialogResult.Yes)
                Services();
        }

        private void AddToApply_Click(object sender, EventArgs e)
        {
            if (MainPanel6.Visible)
            {
                // On the cleaner page this only saves the marks and shows a popup with 8000 as its
                // duration argument. It does not start cleaning.
                SaveCleaner();
                ShowPopup(Settings.Config.AppTitle + "\n" + Settings.Config.GetText("CleanerSavedMarks"), 8000);
            }

            else if (!MainPanel5Serv1.Visible
                || WMessageBox.Show
                (Settings.Config.GetText("ServRestoreButton2") ?? "", Settings.Config.GetText("ServRestoreButton1") ?? "", WMessageBox.MessageButtons.YesNo) == DialogResult.Yes)
                Services();
        }

        private async void CleanerTask()
        {
            // Does nothing unless the cleaner panel is visible. ThreadCleaner runs on a
            // thread-pool thread with the arguments 0.3 and 0.7.
            if (CleanerMainPanel.Visible)
            {
                await Task.Run(() => ThreadCleaner(0.3, 0.7));
            }
        }

        private void AddRows(List<string> rows)
        {
            // Each row is added through Invoke, so this can be called from a worker thread. Every
            // string must hold a '>' between the name and a size in bytes.
            rows.ForEach(x => Invoke(new Action(() =>
            {
                // For example, "Temp>5242880" gives the name "Temp" and the size 5242880. sum
                // grows by the raw byte count, and the row shows 5242880 / 1048576 = 5 megabytes.
                double size = Convert.ToDouble(x.Substring(x.IndexOf(">") + 1));

                sum += size;

                // The first column gets 1 for every row. TableOrderByNum replaces it with a
                // running number.
                Table.Rows.Add(1, x.Remove(x.IndexOf(">")), size / (1024 * 1024));
            })));
        }

        private void TableOrderByNum()
        {
            // Numbers column 0 top to bottom as strings, so three rows get "1", "2" and "3". Other
            // columns are left unchanged.
            int startNum = 1; // Начальная цифра для возрастания

            foreach (DataGridViewRow row in Table.Rows) // Перебираем строки
            {
                foreach (DataGridViewCell cell in row.Cells) // А теперь ячейки
                {
                    if (cell.ColumnIndex == 0) // Теперь только для выбранной колонки
                    {
                        cell.Value = $"{startNum++}";
                    }
                }
            }
        }

        private void CleanerView()
        {
            // These handlers are added on each call, so CleanerView should run once, or every
            // press will send the message more than once.
            CleanerMainPanel.MouseDown += (sender, e) =>
            {
                CleanerMainPanel.Capture = false;
                Capture = false;
                // Releasing mouse capture and then passing the non-client button-down message with
                // the caption hit-test code makes Windows treat the press as a title-bar drag.
                Message message = Message.Create(GetWindowHandle(), 0xa1, new IntPtr(0x2), IntPtr.Zero);
                base.WndProc(ref message);
            };

            HeaderCleanerLog.MouseDown += (sender, e) =>
            {
                //Определение перетаскивания окна за область Header
                HeaderCleanerLog.Capture = false;
                Capture = false;
                Message message = Message.Create(GetWindowHandle(), 0xa1, new IntPtr(0x2), IntPtr.Zero);
                base.WndProc(ref message);
            };


            // Изменение формата для столбца Размер (напр. 0,0 MB)
            Column3.DefaultCellStyle = new DataGridViewCellStyle()
            {
                Format = "0.#0 MB",
                NullValue = null
            };

            // Изменение ширины столбцов, исходя из ширины таблицы
            Column1.Width = (Table.Width / 100 * 7);
            // The widths use integer division before multiplying. A 640-pixel table gives 640/100
            // = 6, so 42 for the first column and 72 for the size column.
            Column3.Width = (Table.Width / 100 * 12);
            // при этом "Тип файлов" сделать самым широким
            Column2.Width = (Table.Width - (Column1.Width + Column3.Width + SystemInformation.VerticalScrollBarWidth + 5));

            // Определяем указанную в настройках тему
            if (Settings.Config.SettingsKey.GetValue("Skin").ToString() == "DarkSkin")
            {
                CleanerMainPanel.BackColor = Settings.Config.DarkSkinColor;

                // Переделываем таблицу
                Table.BackgroundColor = Settings.Config.DarkSkinColor;
                Table.RowTemplate.DefaultCellStyle.BackColor = Settings.Config.DarkSkinColor;
                // Expects a Skin value in the settings key. Any skin name other than these three
                // leaves the designer colours in place.
                Table.ColumnHeadersDefaultCellStyle.BackColor = AntiSpy_services.SystemHelper.HexToColor("293440");
            }
            else if (Settings.Config.SettingsKey.GetValue("Skin").ToString() == "SkySkin")
            {
                CleanerMainPanel.BackColor = Settings.Config.SkySkinColor;

                Table.BackgroundColor = Settings.Config.SkySkinColor;
                Table.RowTemplate.DefaultCellStyle.BackColor = Settings.Config.SkySkinColor;
                Table.ColumnHeadersDefaultCellStyle.BackColor = AntiSpy_services.SystemHelper.HexToColor("0D3455");
            }
            else if (Settings.Config.SettingsKey.GetValue("Skin").ToString() == "SeaSkin")
            {
                CleanerMainPanel.BackColor = Settings.Config.SeaSkinColor;

                Table.BackgroundColor = Settings.Config.SeaSkinColor;
                Table.RowTemplate.DefaultCellStyle.BackColor = Settings.Config.SeaSkinColor;
                Table.ColumnHeadersDefaultCellStyle.BackColor = AntiSpy_services.SystemHelper.HexToColor("06323A");
            }
        }

        // Сохранение отмеченных позиций
        private void SaveCleaner()
        {
            // The file path is relative, so the ini file lives in the current working directory.
            var content = "";
            var file = "Win10Tweaker.ini";

            // Creates an empty file when none exists, so the reads below always have a file to
            // open.
            while (!File.Exists(file))
                File.Create(file).Close();

            // Объявляем массив для строк файла
            var linesFile = File.ReadAllLines(file);

            // Записываем все элементы CheckBox в content
            if (File.ReadAllText(file).Contains("checkBoxCleaner"))
            {
                // Runs only when an earlier save left a checkBoxCleaner name in the file. The old
                // lines were already read into linesFile before this wipe.
                File.WriteAllText(file, "");

                foreach (var checkbox in MainPanel6.Controls.OfType<CheckBox>())
                {
                    content += $"{checkbox.Text}\n" +
                               $"{checkbox.Name}\n";
                }

                // Перезаписываем удалая всё старое
                string[] entries = content.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                // Keeps every old line that is not the text or name of any cleaner checkbox.
                // Except also drops repeated lines, so several blank lines collapse into one.
                IEnumerable<string> different_lines = linesFile.Except(entries);

                // Записываем отрицательные контрольки
                using (FileStream fileStream = new FileStream(file, FileMode.OpenOrCreate))
                using (StreamWriter streamWriter = new StreamWriter(fileStream))
                {
                    // OpenOrCreate does not truncate, so seeking to the end turns each write into
                    // an append.
                    fileStream.Seek(0, SeekOrigin.End);
                    foreach (var line in different_lines)
                    {
                        streamWriter.WriteLine(line);
                    }
                }
            }


            // Работа с положительными
            // Записываем положительные контрольки
            using (FileStream fileStream = new FileStream(file, FileMode.OpenOrCreate))
            using (StreamWriter streamWriter = new StreamWriter(fileStream))
            {
                fileStream.Seek(0, SeekOrigin.End);
                // Appends three lines for each checked box: its text, its name and a blank
                // separator. When the file held no earlier marks, the old content stays above the
                // new lines.
                foreach (var checkbox in MainPanel6.Controls.OfType<CheckBox>())
                {
                    if (checkbox.Checked)
                    {
                        streamWriter.WriteLine(checkbox.Text);
                        streamWriter.WriteLine(checkbox.Name);
                        streamWriter.WriteLine($"");
                    }
                }

                streamWriter.Close();

            }
        }

        private void ServYes_Click(object sender, EventArgs e)
        {
            // Получаем лейбл, который сейчас в режиме описания службы
            var selectedLabel = servLabels.FirstOrDefault(x => x.ForeColor == AliceBlue);

            ServPanelChoice.Visible = false;

            servLabels.Where(x => x.ForeColor == Neutral && x.Font.Style != FontStyle.Strikeout).ToList().ForEach(x =>
            {
                x.ForeColor = Neutral;
            });

            ServChangeYes(selectedLabel);

            if (selectedLabel.Name == "Serv4")
            {
                ServChangeYes(Serv8);
                ServChangeYes(Serv25);
            }
            else if (selectedLabel.Name == "Serv5")
            {
                ServChangeYes(Serv6);
                ServChangeYes(Serv24);
            }
            else if (selectedLabel.Name == "Serv12")
            {
                ServChangeYes(Serv4);
                ServChangeYes(Serv8);
                ServChangeYes(Serv24);
                ServChangeYes(Serv25);
            }

            // The count is recomputed only after all linked labels are marked, so the progress bar
            // includes them.
            ServCommon();
            ServClose();
        } // Если подтвердил отключение службы:

        private void ServNo_Click(object sender, EventArgs e)
        {
            // Получаем лейбл, который сейчас в режиме описания службы
            var selectedLabel = servLabels.FirstOrDefault(x => x.ForeColor == AliceBlue);
            ServPanelChoice.Visible = false;

            servLabels.Where(x => x.ForeColor == Neutral && x.Font.Style != FontStyle.Strikeout).ToList().ForEach(x =>
            {
                x.ForeColor = Neutral;
            });

            // A refusal spreads the other way from a choice. Refusing Serv4 also refuses Serv12,
            // Serv6 refuses Serv5, and any of Serv8, Serv19, Serv24 or Serv25 refuses both Serv4
            // and Serv12.
            ServChangeNo(selectedLabel);
            if (selectedLabel.Name == "Serv4")
            {
                ServChangeNo(Serv12);
            }

            if (selectedLabel.Name == "Serv5")
            {
                // Только для входа через учётную запись Microsoft (её нет вне Windows, где Mono не знает групп)
                if (Environment.OSVersion.Platform == PlatformID.Win32NT && WindowsIdentity.GetCurrent().Groups.Select(s => new SecurityIdentifier(s.Value).Translate(typeof(NTAccount)).Value).Any(g => g.StartsWith("MicrosoftAccount\\")))
                    ServChangeNo(Serv6);
            }
            else if (selectedLabel.Name == "Serv6")
            {
                ServChangeNo(Serv5);
            }
            else if (selectedLabel.Name == "Serv8" || selectedLabel.Name == "Serv19" || selectedLabel.Name == "Serv24" || selectedLabel.Name == "Serv25")
            {
                ServChangeNo(Serv4);
                ServChangeNo(Serv12);
            }

            ServCommon();

            ServClose();
        } // Если отказался отключать службу:

        private void ServCancel_Click(object sender, EventArgs e)
        {
            // Получаем лейбл, который сейчас в режиме описания службы
            var selectedLabel = servLabels.FirstOrDefault(x => x.ForeColor == AliceBlue) ?? servLabels[0];

            ServPanelChoice.Visible = false;

            servLabels.Where(x => x.ForeColor == Neutral && x.Font.Style != FontStyle.Strikeout).ToList().ForEach(x =>
            {
                x.ForeColor = Neutral;
            });

            selectedLabel.ForeColor = Neutral;
            selectedLabel.Font = new Font(selectedLabel.Font, FontStyle.Regular);

            // Cancel undoes what the linked choices set. Serv12 goes back to neutral only if it
            // was chosen, and each other dependent label only if it was struck out. Labels in
            // other states keep them.
            if (selectedLabel.Name == "Serv4")
            {
                if (Serv12.ForeColor == Blue)

                    ServChangeNeutral(Serv12);

                if (Serv8.Font.Style == FontStyle.Strikeout)

                    ServChangeNeutral(Serv8);

                if (Serv19.Font.Style == FontStyle.Strikeout)

                    ServChangeNeutral(Serv19);

                if (Serv24.Font.Style == FontStyle.Strikeout)

                    ServChangeNeutral(Serv24);

                if (Serv25.Font.Style == FontStyle.Strikeout)

                    ServChangeNeutral(Serv25);
            }
            else if (selectedLabel.Name == "Serv5")
            {
                if (Serv6.Font.Style == FontStyle.Strikeout)

                    ServChangeNeutral(Serv6);
            }
            else if (selectedLabel.Name == "Serv12")
            {
                if (Serv4.Font.Style == FontStyle.Strikeout)

                    ServChangeNeutral(Serv4);

                if (Serv8.Font.Style == FontStyle.Strikeout)

                    ServChangeNeutral(Serv8);

                if (Serv19.Font.Style == FontStyle.Strikeout)

                    ServChangeNeutral(Serv19);

                if (Serv24.Font.Style == FontStyle.Strikeout)

                    ServChangeNeutral(Serv24);

                if (Serv25.Font.Style == FontStyle.Strikeout)

                    ServChangeNeutral(Serv25);
            }

            ServCommon();

            ServClose();
        } // Если отменил изменение в службе

        /// <summary>
        /// Blue with a regular font is the "chosen" state that ServCommon and the blind-mode text
        /// swap both test.
        /// </summary>
        private void ServChangeYes(Label Serv)
        {
            Serv.ForeColor = Blue;
            Serv.Font = new Font(Serv.Font, FontStyle.Regular);
        }

        /// <summary>
        /// Neutral with strikeout is the "refused" state. ServCancel_Click tests for it by looking
        /// at the strikeout style.
        /// </summary>
        private void ServChangeNo(Label Serv)
        {
            Serv.ForeColor = Neutral;
            Serv.Font = new Font(Serv.Font, FontStyle.Strikeout);
        }

        private void ServChangeNeutral(Label Serv)
        {
            Serv.ForeColor = Neutral;
            Serv.Font = new Font(Serv.Font, FontStyle.Regular);
        }

        // Что будет выполняться в первой и третьей ситуации одинаково, поэтому вызываем отдельную функцию
        private void ServCommon()
        {
            // Adds up the services in every group whose key equals a Blue label's Name. For
            // example, Blue Serv4 with 3 entries and Serv8 with 2 gives 5. Labels without a
            // matching group add nothing.
            var chosenCount = 0;

            servLabels.Where(x => x.ForeColor == Blue).ToList().ForEach(x =>
            {
                ServiceCatalog.Groups.ToList().ForEach(y =>
                {
                    if (x.Name == y.Key)
                    {
                        chosenCount += y.Value.Count();
                    }
                });
            });

            // ProgressBar.Value throws if the sum goes past Maximum, so Maximum has to cover every
            // group together.
            ServProgressBar.Value = chosenCount;

            // Отображаем текущее состояние ProgressBar
            ServStepsLabel.Text = $"{Settings.Config.GetText("ServStepsLabel2")} {ServProgressBar.Value} / {ServProgressBar.Maximum}";

            // In blind mode a Blue label's text has the no word swapped for the yes word, and
            // every other label has yes swapped for no, so the wording follows the colour.
            if (blind)
            {
                var yesText = Settings.Config.GetText("ServYes");
                var noText = Settings.Config.GetText("ServNo");

                servLabels.ForEach(x =>
                {
                    x.Text = x.Text.Replace(x.ForeColor != Blue ? yesText : noText, x.ForeColor == Blue ? yesText : noText);
                });
            }
        }


        private void ServChecker()
        {
            int serviceCount = 0;
            // Sets each label's starting state from the registry. A label turns Blue only when
            // every service in its group has Start = 4, which is the disabled start type.
            servLabels.ForEach(x =>
            {
                ServiceCatalog.Groups.ToList().ForEach(y =>
                {
                    if (x.Name == y.Key)
                    {
                        serviceCount = y.Value.Count();

                        var disabledCount = 0;
                        y.Value.ForEach(z =>
                        {
                            // A service key that is missing or has no Start value counts as not
                            // disabled.
                            using (var registryKey = Registry.LocalMachine.OpenSubKey($"{Settings.Config.ServicesPath}\\{z}"))
                                if (registryKey?.GetValue("Start")?.ToString() == "4")
                                    disabledCount++;
                        });

                        // An empty group gives 0 == 0 and turns Blue. Labels without a group keep
                        // their current colour.
                        x.ForeColor = serviceCount == disabledCount ? Blue : Neutral;
                    }
                });
            });
        }

        // Закрывает описание отключаемой службы
        private void ServClose()
        {
            // Closes the form found under the name "ServDescription", so that form's Name must
            // match.
            if (Application.OpenForms.OfType<ServDescription>().Any())
                Application.OpenForms["ServDescription"].Close();
        }

        /// <summary>
        /// Underscores are removed from the app name, so "My_App" is shown as "MyApp".
        /// </summary>
        string TooltipInstalled(string appname) => Settings.Config.GetText("AppInstalled1") + " " + appname.Replace("_", "") + " " + Settings.Config.GetText("AppInstalled2");

        string TooltipDeleted(string appname) => Settings.Config.GetText("AppInstalled1") + " " + appname.Replace("_", "") + " " + Settings.Config.GetText("AppInstalled3");

        /// <summary>
        /// Runs Get-AppxPackage in an in-process PowerShell runspace and joins each package's Name
        /// with newlines. With no packages the result is an empty string.
        /// </summary>
        string OutputApps()
        {
            string result;
            using (PowerShell ps = PowerShell.Create())
            {
                ps.AddScript("Get-AppxPackage");
                result = string.Join(Environment.NewLine, ps.Invoke().Select(x => x.Properties["Name"].Value));
            }

            return result;
        }
        /// <summary>
        /// Sets the column-2 cell to true in every row.
        /// </summary>
        private void AppsGridRules()
        {
            // The grid is a control: it is read and written on the form's thread, which calls this.
            foreach (DataGridViewRow row in Table.Rows)
            {
                foreach (DataGridViewCell item in row.Cells)
                {
                    if (item.ColumnIndex == 2)
                    {
                        item.Value = true;
                    }
                }
            }
        }

        // Оставляет в имени пакета только допустимые символы
        private static string SafePackageName(string appname) => Regex.Replace(appname ?? "", @"[^\w.*-]", "");

        /// <summary>
        /// The name is cleaned first and then wrapped in * wildcards, so every package whose name
        /// contains it is removed. permanently also removes the provisioned copy for the running
        /// image.
        /// </summary>
        private void RemoveMetroApp(string appname, bool permanently)
        {
            appname = SafePackageName(appname);
            AntiSpy_services.SystemHelper.RunPowerShellScript((permanently) ? $"Get-AppxPackage *{appname}* | Remove-AppxPackage; Get-AppxProvisionedPackage –online | where-object {{$_.packagename -like “*{appname}*”}} | Remove-AppxProvisionedPackage -online" : $"Get-AppxPackage *{appname}* | Remove-AppxPackage");
        }
        /// <summary>
        /// Registers again any manifest found under the WindowsApps folder whose directory name
        /// contains the cleaned name.
        /// </summary>
        private void RestoreMetroApp(string appname)
        {
            appname = SafePackageName(appname);
            AntiSpy_services.SystemHelper.RunPowerShellScript($"Add-AppxPackage -register 'C:\\Program Files\\WindowsApps\\*{appname}*\\AppxManifest.xml' -DisableDevelopmentMode");
        }

        /// <summary>
        /// Works on a new copy, so the source image is unchanged. Every pixel becomes opaque grey.
        /// The pixel (90, 120, 150) becomes 120, or 60 with rip, because dividing by 6 halves the
        /// average.
        /// </summary>
        public Bitmap GrayScale(Image image, bool rip = false)
        {
            Bitmap bmp = new Bitmap(image);
            {
                Color pixel;
                int gray;

                for (int x = 0; x < bmp.Width; x++)
                {

                    for (int y = 0; y < bmp.Height; y++)
                    {
                        pixel = bmp.GetPixel(x, y);

                        // The sum is at most 765, so gray stays within 0 to 255 and FromArgb
                        // accepts it.
                        gray = (pixel.R + pixel.G + pixel.B) / (rip ? 6 : 3);
                        bmp.SetPixel(x, y, Color.FromArgb(gray, gray, gray));
                    }
                }

                return bmp;
            }
        }

        private async void RemAllButton_Click(object sender, EventArgs e)
        {
            RemAllButton.Enabled = false;
            // The resource text is split into one package name per line. Carriage returns and
            // blank lines are dropped first, so an empty line never becomes a bare * pattern.
            var appsToRemove = AntiSpy_services.SystemHelper.ReadResourceText("smartForm.rtb_Patch28.Text").Replace("\r", "").Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();

            try
            {
                // Each app's data folder is deleted, then the app is removed for the current user
                // and finally its provisioned copy. All of this runs on a thread-pool thread so
                // the window keeps responding.
                await Task.Run(() =>
                {
                    foreach (var item in appsToRemove)
                    {
                        AntiSpy_services.SystemHelper.DeletePowerShellPath($@"$env:LOCALAPPDATA\Packages\*{SafePackageName(item)}*");
                        AntiSpy_services.SystemHelper.RunPowerShellScript($"Get-AppxPackage *{SafePackageName(item)}* | Remove-AppxPackage");
                        AntiSpy_services.SystemHelper.RunPowerShellScript($"Get-AppxProvisionedPackage –online | where-object {{$_.packagename -like “*{SafePackageName(item)}*”}} | Remove-AppxProvisionedPackage -online");
                    }

                    RedrawTilesAfterRemoveAll();
                });
            }
            finally
            {
                // Back on the UI thread, also when the removal threw.
                RemAllButton.Enabled = true;
            }
        }

        // Включение всех удалённых приложений
        private async void ResAllButton_Click(object sender, EventArgs e)
        {
            // Disabling the button stops a second click while the loop runs. The finally block
            // below turns it back on, even if the loop throws.
            ResAllButton.Enabled = false;

            var appsToRestore = AntiSpy_services.SystemHelper.ReadResourceText("smartForm.rtb_Patch29.Text").Replace("\r", "").Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();

            try
            {
                await Task.Run(() =>
                {
                    foreach (var item in appsToRestore)
                    {
                        // Each app's data folder is deleted before its manifest is registered
                        // again, so the app comes back without its old local data.
                        AntiSpy_services.SystemHelper.DeletePowerShellPath($@"$env:LOCALAPPDATA\Packages\*{SafePackageName(item)}*");
                        AntiSpy_services.SystemHelper.RunPowerShellScript($@"Add-AppxPackage -register 'C:\Program Files\WindowsApps\*{SafePackageName(item)}*\AppxManifest.xml' -DisableDevelopmentMode");
                    }

                    RedrawTilesAfterRestoreAll();
                });
            }
            finally
            {
                // Back on the UI thread, also when the restore threw.
                ResAllButton.Enabled = true;
            }
        }
    }
}
