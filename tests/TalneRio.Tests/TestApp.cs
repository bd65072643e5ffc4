using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalneRio.Tests
{
    /// <summary>
    /// The main window as the program builds it, on a clean registry, with the seller's data folder,
    /// the web-site stand-in (reached through the proxy setting) and dialogs answered by the test.
    /// </summary>
    public sealed class App : IDisposable
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        static int webPort;

        public readonly MainForm Form;

        /// <summary>Forgets every saved setting and writes a new seller data folder.</summary>
        public static string Reset(params string[] orders)
        {
            // Values are emptied, keys kept: Mono's registry loses writes to a key deleted in-process.
            using (RegistryKey root = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\TalneRio"))
            {
                foreach (RegistryKey key in root.GetSubKeyNames().Select(n => root.OpenSubKey(n, true)).Concat(new[] { root }))
                {
                    foreach (string name in key.GetValueNames())
                    {
                        key.DeleteValue(name);
                    }
                }
            }
            if (webPort == 0)
            {
                webPort = new WebSites.Server().Start(0);
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + webPort);
            }
            string folder = Path.Combine(Path.GetTempPath(), "talnerio-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "account.txt"), "SellerId=SELLER1\nAccessKey=ACCESS1\nSecretKey=SECRET1\n");
            File.WriteAllText(Path.Combine(folder, "orders.txt"),
                "order-id\tpurchase-date\tlast-update-date\tstatus\tfulfillment-channel\tmarketplace-id\tbuyer-name\tbuyer-email\titems\tcarrier\ttracking-number\tdelivered\n"
                + string.Join("\n", orders) + "\n");
            Environment.SetEnvironmentVariable("TALNERIO_DATA", folder);
            return folder;
        }

        /// <summary>One line of orders.txt, dated in days before now.</summary>
        public static string Order(string id, int purchased, int updated, string channel = "AFN", string carrier = "UPS", string tracking = null, bool delivered = true, string items = "B000000001:Water Bottle", string status = "Shipped", string buyer = "Buyer")
        {
            return string.Join("\t", id, -purchased, -updated, status, channel, "ATVPDKIKX0DER", buyer, buyer.Replace(" ", "").ToLower() + "@buyer.example",
                items, carrier, tracking ?? "T" + id.Replace("-", ""), delivered ? "yes" : "no");
        }

        public App(params string[] args)
        {
            Form = new MainForm(args);
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>Enters the seller's MWS account as a user does on the Account Setup tab.</summary>
        public App SignIn()
        {
            Get<TextBox>("awsKeyTextBox").Text = "ACCESS1";
            Get<TextBox>("secretKeyTextBox").Text = "SECRET1";
            Get<TextBox>("merchantIdTextBox").Text = "SELLER1";
            return this;
        }

        public T Get<T>(string field)
        {
            return (T)typeof(MainForm).GetField(field, Any).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            typeof(MainForm).GetField(field, Any).SetValue(Form, value);
        }

        public object Call(string method, params object[] args)
        {
            try
            {
                return typeof(MainForm).GetMethod(method, Any | BindingFlags.Static).Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Clicks a button the way its Click handler is wired, whatever tab shows it.</summary>
        public void Click(string handler)
        {
            Call(handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the action, answering each dialog it opens: the button named by answer (else OK, Save
        /// or Open), with file typed into a file dialog. Returns the texts of the message boxes.
        /// </summary>
        public static List<string> Answer(Action action, string file = null, string answer = null)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                    texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    Label name = f.Controls.OfType<Label>().FirstOrDefault(l => l.Text == "File name:");
                    if (name != null)
                    {
                        f.Controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - name.Top)).First().Text = file;
                    }
                    Button button = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == answer)
                        ?? f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK" || b.Text == "Save" || b.Text == "Open");
                    if (button != null)
                    {
                        button.PerformClick();
                    }
                    else
                    {
                        f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>Runs the program itself from its build folder, as a user starts it from the command line.</summary>
        public static int Run(params string[] args)
        {
            var info = new ProcessStartInfo("mono", "\"" + new Uri(typeof(MainForm).Assembly.CodeBase).LocalPath + "\" " + string.Join(" ", args)) { UseShellExecute = false };
            info.EnvironmentVariables["http_proxy"] = "http://127.0.0.1:" + webPort;
            using (Process p = Process.Start(info))
            {
                Assert.True(p.WaitForExit(120000));
                return p.ExitCode;
            }
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
