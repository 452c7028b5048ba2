using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Common;
using Jalririo.Beltetia.BotCon.Database;
using Jalririo.Determinator.Player.Presentation.Forms;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Crypto.Parameters;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Determinator.Player.Tests
{
    /// <summary>
    /// Starts each test on the shipped Shapes model, as the program does with it as argument, and
    /// closes every window the test left open.
    /// </summary>
    public abstract class ModelTest : IDisposable
    {
        static ModelTest()
        {
            // An exception in a handler fails the test instead of opening the error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        protected static string ShapesFile
        {
            get { return Path.Combine(BusinessComponent.Instance.ContentPath, "Shapes.zip"); }
        }

        private static readonly System.Collections.Generic.List<EventHandler> _Answers = new System.Collections.Generic.List<EventHandler>();

        protected MainForm Main { get; private set; }

        protected ModelTest()
        {
            AppSettings.Instance = new AppSettings();
            Skin.BackColor = SkinColor.Blue;
            DatabaseComponent.Instance.Init(ShapesFile);
            Main = new MainForm(false);
            Constants.MainForm = Main;
            Main.UpdateModel();
        }

        public void Dispose()
        {
            foreach (EventHandler answer in _Answers)
            {
                Application.Idle -= answer;
            }
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Main.Dispose();
        }

        protected static FeatureTarget Target(string name)
        {
            return BusinessComponent.Instance.FeatureTargets.Single(x => x.Name == name);
        }

        protected static T Open<T>() where T : Form
        {
            T form = Application.OpenForms.OfType<T>().LastOrDefault();
            Assert.True(form != null, typeof(T).Name + " is not open; open are: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(x => x.GetType().Name)));
            return form;
        }

        /// <summary>
        /// Answers the next window of type T that opens, as a user would, once the program waits
        /// for input; modal dialogs are answered so too.
        /// </summary>
        protected static void WhenShown<T>(Action<T> aAnswer) where T : Form
        {
            WhenShown(x => x is T, x => aAnswer((T)x));
        }

        /// <summary>
        /// Answers the next message box with aResult.
        /// </summary>
        protected static void WhenAsked(DialogResult aResult)
        {
            WhenShown(x => x.GetType().Name == "MessageBoxForm", x => x.DialogResult = aResult);
        }

        protected static void WhenShown(Func<Form, bool> aMatch, Action<Form> aAnswer)
        {
            EventHandler answer = null;
            answer = (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && aMatch(x));
                if (form != null)
                {
                    Application.Idle -= answer;
                    _Answers.Remove(answer);
                    aAnswer(form);
                }
            };
            _Answers.Add(answer);
            Application.Idle += answer;
        }

        /// <summary>
        /// Picks the named file in the next file list that opens and opens it.
        /// </summary>
        protected static void WhenBrowsing(string aFileName)
        {
            WhenShown<BrowseFilesForm>(browse =>
            {
                var files = Get<ListBox>(browse, "FileList_ListBox");
                files.SelectedItem = files.Items.Cast<FileInfo>().Single(x => x.Name == aFileName);
                Press(browse, "Open_Button");
            });
        }

        /// <summary>
        /// Asks every question of the model and answers Corners with Four and Width with aWidth.
        /// </summary>
        protected static void AnswerCornersFourAndWidth(double aWidth)
        {
            BusinessComponent.Instance.SetQuestionList(BusinessComponent.Instance.FeatureGroups);
            BusinessComponent.Instance.Questions[0].AnswerValue = new StringValue(2, "Four");
            BusinessComponent.Instance.Questions[3].AnswerValue = new DoubleValue(aWidth);
            BusinessComponent.Instance.CalculateMatches(BusinessComponent.Instance.FeatureTargets);
        }

        /// <summary>
        /// Clicks a button through its Click event, as its owner wired it.
        /// </summary>
        protected static void Press(object aOwner, string aButton)
        {
            Call(Get<Control>(aOwner, aButton), "OnClick", EventArgs.Empty);
        }

        protected static T Get<T>(object instance, string name)
        {
            return (T)Member(instance.GetType(), name).GetValue(instance);
        }

        protected static object Call(object instance, string name, params object[] args)
        {
            for (Type type = instance.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (method != null)
                {
                    return method.Invoke(instance, args);
                }
            }
            throw new MissingMethodException(instance.GetType().Name, name);
        }

        protected static void Click(object instance, string name)
        {
            Call(instance, name, null, EventArgs.Empty);
        }

        private static FieldInfo Member(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                {
                    return field;
                }
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Writes a copy of the loaded model, changed by aChange, as a bare encrypted .sys file.
        /// </summary>
        protected static void WriteModel(string aFile, Action<DataSet> aChange)
        {
            DataSet dataSet = DatabaseComponent.Instance.DataSet.Copy();
            aChange(dataSet);
            var xml = new MemoryStream();
            dataSet.WriteXml(xml, XmlWriteMode.WriteSchema);
            var cipher = new PaddedBufferedBlockCipher(new BlowfishEngine(), new Pkcs7Padding());
            cipher.Init(true, new KeyParameter(new byte[8]));
            File.WriteAllBytes(aFile, cipher.DoFinal(xml.ToArray()));
        }
    }
}
