/*
 * Runs a small Windows Forms tool whose one window turns a hexadecimal address typed by the user
 * into a second hexadecimal address. Main starts MyApplication, which asks MyProject.Forms for
 * Form1 as its main form; Form1 is created lazily on first read and re-created if it has been
 * disposed. MyProject hands out the application, computer, user, web-service and forms objects
 * through per-thread providers, so each thread sees its own instances rather than a shared one.
 * The settings instance hooks the application's Shutdown event on first access, so settings are
 * saved on exit when the application allows it.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1.My
{
    /// <summary>
    /// Exposes the settings instance as a module-level property, so every read goes through
    /// MySettings.Default and its one-time Shutdown hook.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute]
    internal sealed class MySettingsProperty
    {
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::WindowsApplication1.My.MySettings Settings
        {
            get
            {
                return global::WindowsApplication1.My.MySettings.Default;
            }
        }
    }

    /// <summary>
    /// Application settings class; it carries the shared synchronized instance and the
    /// save-on-shutdown hook.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Set once the Shutdown handler is attached; read outside the lock as a fast path and
        /// again inside it.
        /// </summary>
        private static bool addedHandler;
        /// <summary>
        /// Lock object that makes the check-and-subscribe in Default atomic, so two threads racing
        /// on first access cannot both attach the handler.
        /// </summary>
        private static object addedHandlerLockObject = new object();
        /// <summary>
        /// Created eagerly and wrapped by SettingsBase.Synchronized, so every caller of Default
        /// gets this same thread-synchronized instance.
        /// </summary>
        private static global::WindowsApplication1.My.MySettings defaultInstance = ((global::WindowsApplication1.My.MySettings)(global::System.Configuration.SettingsBase.Synchronized(new global::WindowsApplication1.My.MySettings())));

        [global::System.Diagnostics.DebuggerNonUserCode]
        public MySettings() :
                base()
        {
        }

        /// <summary>
        /// Shutdown handler attached by Default; it saves only when the application's
        /// SaveMySettingsOnExit flag is true, which the MyApplication constructor sets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(object sender, global::System.EventArgs e)
        {
            if (global::WindowsApplication1.My.MyProject.Application.SaveMySettingsOnExit)
            {
                // Saves through MySettingsProperty.Settings, which resolves back to the same
                // defaultInstance.
                global::WindowsApplication1.My.MySettingsProperty.Settings.Save();
            }
        }

        /// <summary>
        /// Returns the shared instance and, on the first call, subscribes AutoSaveSettings to the
        /// application's Shutdown event.
        /// </summary>
        public static global::WindowsApplication1.My.MySettings Default
        {
            get
            {
                // Unlocked check; after the first successful call this skips the lock entirely.
                if (!addedHandler)
                {
                    lock (addedHandlerLockObject)
                    {
                        // Re-checked under the lock because another thread may have attached the
                        // handler between the outer check and taking the lock; without it the
                        // handler could be added twice and Save would run twice at shutdown.
                        if ((addedHandler == false))
                        {
                            global::WindowsApplication1.My.MyProject.Application.Shutdown += new global::Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(global::WindowsApplication1.My.MySettings.AutoSaveSettings);
                            // Set only after the subscription succeeds, so a failure in the +=
                            // leaves the flag false and a later read retries.
                            addedHandler = true;
                        }
                    }
                }

                return defaultInstance;
            }
        }
    }
}

namespace WindowsApplication1.My
{
    /// <summary>
    /// Subclass of the Visual Basic Computer type, instantiated per thread by MyProject.Computer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
    {
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MyComputer() :
                base()
        {
        }
    }

    /// <summary>
    /// Module holding lazily created, per-thread objects; each static property below forwards to a
    /// ThreadSafeObjectProvider, so the first read on a thread creates the object and later reads
    /// on that thread return it.
    /// </summary>
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule]
    internal sealed class MyProject
    {
        /// <summary>
        /// One provider per exposed type; the provider object is shared, but the value it returns
        /// is stored per thread.
        /// </summary>
        private readonly static global::WindowsApplication1.My.MyProject.ThreadSafeObjectProvider<global::WindowsApplication1.My.MyApplication> m_AppObjectProvider = new global::WindowsApplication1.My.MyProject.ThreadSafeObjectProvider<global::WindowsApplication1.My.MyApplication>();

        private readonly static global::WindowsApplication1.My.MyProject.ThreadSafeObjectProvider<global::WindowsApplication1.My.MyComputer> m_ComputerObjectProvider = new global::WindowsApplication1.My.MyProject.ThreadSafeObjectProvider<global::WindowsApplication1.My.MyComputer>();

        /// <summary>
        /// Container for web-service proxies, tied by the MyGroupCollection attribute to the
        /// SoapHttpClientProtocol base type and to the two helper methods named in it; it declares
        /// no proxy properties.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.VisualBasic.MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        internal sealed class MyWebServices
        {
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public override bool Equals(object o)
            {
                return base.Equals(o);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            /// <summary>
            /// Hides object.GetType with new, so a call through this static type yields
            /// MyWebServices; a call through an object reference still reaches the runtime's own
            /// GetType.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            internal new global::System.Type GetType()
            {
                return typeof(global::WindowsApplication1.My.MyProject.MyWebServices);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public override string ToString()
            {
                return base.ToString();
            }

            /// <summary>
            /// Returns the passed instance if it is non-null, otherwise a fresh one, so a property
            /// can lazily fill its backing field by assigning the result back.
            /// </summary>
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T>(T instance) where T : new()
            {
                if ((instance == null))
                {
                    return new T();
                }

                return instance;
            }

            /// <summary>
            /// Only clears the reference to default; unlike the forms version it disposes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T>(ref T instance)
            {
                instance = default(T);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public MyWebServices()
            {
            }
        }

        /// <summary>
        /// User is a Visual Basic ApplicationServices type, kept per thread like the others.
        /// </summary>
        private readonly static global::WindowsApplication1.My.MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new global::WindowsApplication1.My.MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();

        private readonly static global::WindowsApplication1.My.MyProject.ThreadSafeObjectProvider<global::WindowsApplication1.My.MyProject.MyWebServices> m_MyWebServicesObjectProvider = new global::WindowsApplication1.My.MyProject.ThreadSafeObjectProvider<global::WindowsApplication1.My.MyProject.MyWebServices>();

        /// <summary>
        /// Holds one lazily created instance per form type; MyGroupCollection names Form as the
        /// grouped base type and the create and dispose helpers each form property uses.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.VisualBasic.MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        internal sealed class MyForms
        {
            /// <summary>
            /// Backing field for Form1; null until first read and reset to null when the property
            /// is set to null.
            /// </summary>
            public global::WindowsApplication1.Form1 m_Form1;

            /// <summary>
            /// Per-thread set of form types currently under construction; ThreadStatic means each
            /// thread starts with null, which is why Create__Instance__ creates it on demand.
            /// </summary>
            [global::System.ThreadStaticAttribute()]
            private static global::System.Collections.Hashtable m_FormBeingCreated;

            /// <summary>
            /// Reading creates Form1 on demand; writing accepts only null and disposes the current
            /// form.
            /// </summary>
            public global::WindowsApplication1.Form1 Form1
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // Assigning the result back keeps the field pointing at a live form: a null or
                    // disposed form is replaced, a live one is returned unchanged.
                    this.m_Form1 = Create__Instance__<global::WindowsApplication1.Form1>(this.m_Form1);
                    return this.m_Form1;
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                set
                {
                    // Setting the same value is a no-op; this also covers assigning null when no
                    // form exists, which keeps Dispose__Instance__ from being called on a null
                    // field.
                    if ((value == this.m_Form1))
                    {
                        return;
                    }
                    // Any non-null value other than the current form is rejected, so callers
                    // cannot swap in a form of their own.
                    if ((value != null))
                    {
                        throw new global::System.ArgumentException("Property can only be set to Nothing");
                    }
                    // Disposes the existing form and clears the field; the next read builds a new
                    // one.
                    this.Dispose__Instance__<global::WindowsApplication1.Form1>(ref this.m_Form1);
                }
            }

            /// <summary>
            /// Builds a form when the given one is null or disposed, and guards against recursion:
            /// if a form's constructor reads its own My.Forms property, the type is still in
            /// m_FormBeingCreated and an InvalidOperationException is thrown instead of recursing
            /// until the stack overflows.
            /// </summary>
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T>(T instance) where T : global::System.Windows.Forms.Form, new()
            {
                if ((instance == null) || instance.IsDisposed)
                {
                    if ((global::WindowsApplication1.My.MyProject.MyForms.m_FormBeingCreated != null))
                    {
                        // The type being present means this thread is already inside new T() for
                        // the same form type.
                        if (global::WindowsApplication1.My.MyProject.MyForms.m_FormBeingCreated.ContainsKey(typeof(T)))
                        {
                            throw new global::System.InvalidOperationException(global::Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_RecursiveFormCreate"));
                        }
                    }
                    else
                    {
                        global::WindowsApplication1.My.MyProject.MyForms.m_FormBeingCreated = new global::System.Collections.Hashtable();
                    }
                    // Marks the type as under construction before calling the constructor; Add
                    // would throw on a duplicate key, but the check above rules that out.
                    global::WindowsApplication1.My.MyProject.MyForms.m_FormBeingCreated.Add(typeof(T), null);
                    try
                    {
                        // new T() on a type parameter goes through Activator.CreateInstance, so an
                        // exception thrown in the form's constructor arrives wrapped in a
                        // TargetInvocationException.
                        return new T();
                    }
                    catch (global::System.Reflection.TargetInvocationException ex) when (ex.InnerException != null)
                    {
                        // Records the exception in the Visual Basic Err state before replacing it.
                        global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                        // Rethrows as an InvalidOperationException whose message includes the
                        // inner message and whose InnerException is the constructor's original
                        // exception, dropping the reflection wrapper.
                        throw new global::System.InvalidOperationException(global::Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_SeeInnerException", ex.InnerException.Message), ex.InnerException);
                    }
                    finally
                    {
                        // Runs on success and on failure, so a constructor that throws does not
                        // leave its type marked and block every later attempt on this thread.
                        global::WindowsApplication1.My.MyProject.MyForms.m_FormBeingCreated.Remove(typeof(T));
                    }
                }

                // A live form is returned as is, without touching the tracking table.
                return instance;
            }

            /// <summary>
            /// Disposes the form, then clears the caller's field through the ref parameter; the
            /// instance must be non-null, which the Form1 setter ensures.
            /// </summary>
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T>(ref T instance) where T : global::System.Windows.Forms.Form
            {
                instance.Dispose();
                instance = default(T);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public MyForms()
            {
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o)
            {
                return base.Equals(o);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            /// <summary>
            /// Same hiding of GetType as in MyWebServices.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new global::System.Type GetType()
            {
                return typeof(global::WindowsApplication1.My.MyProject.MyForms);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString()
            {
                return base.ToString();
            }
        }

        /// <summary>
        /// Gives each thread its own lazily created T: the static field is ThreadStatic, and
        /// because each closed generic type has separate statics, each T gets a separate slot per
        /// thread.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        internal sealed class ThreadSafeObjectProvider<T>
                where T : new()
        {
            /// <summary>
            /// Null on every thread until that thread first reads GetInstance; never cleared once
            /// set.
            /// </summary>
            [global::System.ThreadStaticAttribute()]
            private static T m_ThreadStaticValue;

            internal T GetInstance
            {
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                get
                {
                    // Creates on first read on the current thread; two threads each get their own
                    // instance, so no lock is needed.
                    if ((ThreadSafeObjectProvider<T>.m_ThreadStaticValue == null))
                    {
                        ThreadSafeObjectProvider<T>.m_ThreadStaticValue = new T();
                    }

                    return ThreadSafeObjectProvider<T>.m_ThreadStaticValue;
                }
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public ThreadSafeObjectProvider()
            {
            }
        }

        /// <summary>
        /// Application object for the current thread; Main reads it to start the message loop, and
        /// MySettings reads it to hook Shutdown and to check SaveMySettingsOnExit.
        /// </summary>
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static global::WindowsApplication1.My.MyApplication Application
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return global::WindowsApplication1.My.MyProject.m_AppObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static global::WindowsApplication1.My.MyComputer Computer
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return global::WindowsApplication1.My.MyProject.m_ComputerObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return global::WindowsApplication1.My.MyProject.m_UserObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
        internal static global::WindowsApplication1.My.MyProject.MyWebServices WebServices
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return global::WindowsApplication1.My.MyProject.m_MyWebServicesObjectProvider.GetInstance;
            }
        }

        private static global::WindowsApplication1.My.MyProject.ThreadSafeObjectProvider<global::WindowsApplication1.My.MyProject.MyForms> m_MyFormsObjectProvider = new global::WindowsApplication1.My.MyProject.ThreadSafeObjectProvider<global::WindowsApplication1.My.MyProject.MyForms>();

        /// <summary>
        /// Forms collection for the current thread; MyApplication.OnCreateMainForm reads Form1
        /// through it.
        /// </summary>
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
        internal static global::WindowsApplication1.My.MyProject.MyForms Forms
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return global::WindowsApplication1.My.MyProject.m_MyFormsObjectProvider.GetInstance;
            }
        }
    }

    /// <summary>
    /// Application model that owns startup, the main form and shutdown; it is created per thread by
    /// MyProject.Application and run from Main.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public MyApplication() :
                base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows)
        {
            // Each launch runs as its own process rather than handing off to one already running.
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            // Makes AutoSaveSettings save the settings when Shutdown fires.
            this.SaveMySettingsOnExit = true;
            // The application ends when the main form, Form1, closes.
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }

        /// <summary>
        /// Called by the base class during Run; reading Forms.Form1 creates the form through
        /// MyForms.Create__Instance__.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override void OnCreateMainForm()
        {
            this.MainForm = global::WindowsApplication1.My.MyProject.Forms.Form1;
        }

        /// <summary>
        /// Entry point; marked STAThread because Windows Forms needs a single-threaded apartment on
        /// the UI thread.
        /// </summary>
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.STAThreadAttribute()]
        internal static void Main(string[] Args)
        {
            // Must run before any window is created, which is why it precedes Run; once a window
            // exists Windows Forms refuses to change the text-rendering default.
            global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase.UseCompatibleTextRendering);
            // Creates this thread's MyApplication on first read and runs it with the command-line
            // arguments; returns when the application shuts down.
            global::WindowsApplication1.My.MyProject.Application.Run(Args);
        }
    }
}

namespace WindowsApplication1
{
    /// <summary>
    /// The tool's only window: a hex input box, a hex output box, a button that computes one from
    /// the other, two pictures and a link label.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form1 : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Container disposed in Dispose when non-null.
        /// </summary>
        private global::System.ComponentModel.IContainer components;

        /// <summary>
        /// Each control is stored in a private field and reached through the matching property,
        /// whose setter is where event handlers get attached.
        /// </summary>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBox1")]
        private global::System.Windows.Forms.TextBox _TextBox1;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private global::System.Windows.Forms.Label _Label1;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
        private global::System.Windows.Forms.Label _Label2;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBox2")]
        private global::System.Windows.Forms.TextBox _TextBox2;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
        private global::System.Windows.Forms.Button _Button1;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PictureBox1")]
        private global::System.Windows.Forms.PictureBox _PictureBox1;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LinkLabel1")]
        private global::System.Windows.Forms.LinkLabel _LinkLabel1;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label3")]
        private global::System.Windows.Forms.Label _Label3;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PictureBox2")]
        private global::System.Windows.Forms.PictureBox _PictureBox2;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox1")]
        private global::System.Windows.Forms.GroupBox _GroupBox1;

        /// <summary>
        /// Number of 16-unit steps in the input, kept on the form; Button1_Click overwrites it on
        /// each click.
        /// </summary>
        private int lineCount;
        /// <summary>
        /// Loop counter used by Button1_Click, held as a field rather than a local.
        /// </summary>
        private int i;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Form1() :
                base()
        {
            // Builds and lays out the controls; the Button1 and LinkLabel1 property setters it
            // calls attach the click handlers.
            this.InitializeComponent();
        }

        /// <summary>
        /// Converts TextBox1 into TextBox2 as hex: result = 0x1000 + 8 × round(input / 16). For the
        /// default "C0": 0xC0 is 192, 192 / 16 is 12, twelve passes add 8 each for 96, and 4096 +
        /// 96 = 4192, shown as "1060", which is the output box's initial text.
        /// </summary>
        private void Button1_Click(object sender, global::System.EventArgs e)
        {
            // Reset on every click, so results never accumulate across clicks.
            int offset = 0;
            try
            {
                // Prefixing "&H" makes the Visual Basic conversion read the text as hexadecimal;
                // text that is not valid hex throws and lands in the catch. Math.Round rounds
                // halves to even, so 0x18 (1.5 steps) becomes 2 and 0x28 (2.5 steps) also becomes
                // 2. The checked cast throws OverflowException if the step count exceeds int
                // range.
                lineCount = checked((int)Math.Round(Conversions.ToLong("&H" + this.TextBox1.Text) / 16.0d));
                // Adds 8 per step; a count of zero or less leaves offset at 0, giving 1000.
                for (i = 1; i <= lineCount; i++)
                    offset = checked(offset + 8);
                // Conversion.Hex writes uppercase hex without a prefix; checked arithmetic turns
                // an int overflow into an exception caught below.
                this.TextBox2.Text = Conversion.Hex(checked(4096 + offset));
            }
            catch (Exception ex)
            {
                // Any failure, bad hex or overflow, is shown in a warning box titled with the form
                // caption and leaves TextBox2 unchanged.
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation, this.Text);
            }
        }

        /// <summary>
        /// Disposes the component container when called with disposing true, then lets Form dispose
        /// its controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets its position, size and text, nests the input controls in
        /// GroupBox1 and loads the images and icon from the form's resources; layout is suspended
        /// during this and resumed at the end.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::WindowsApplication1.Form1));
            this.TextBox1 = new global::System.Windows.Forms.TextBox();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.TextBox2 = new global::System.Windows.Forms.TextBox();
            this.Button1 = new global::System.Windows.Forms.Button();
            this.PictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.LinkLabel1 = new global::System.Windows.Forms.LinkLabel();
            this.Label3 = new global::System.Windows.Forms.Label();
            this.PictureBox2 = new global::System.Windows.Forms.PictureBox();
            this.GroupBox1 = new global::System.Windows.Forms.GroupBox();
            ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new global::System.Drawing.Point(137, 71);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new global::System.Drawing.Size(117, 21);
            this.TextBox1.TabIndex = 0;
            this.TextBox1.Text = "C0";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new global::System.Drawing.Point(12, 74);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(119, 12);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "UE打开的BIN文件地址";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new global::System.Drawing.Point(12, 122);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(113, 12);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "计算后的显示屏地址";
            // 
            // TextBox2
            // 
            this.TextBox2.Location = new global::System.Drawing.Point(137, 119);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new global::System.Drawing.Size(117, 21);
            this.TextBox2.TabIndex = 3;
            this.TextBox2.Text = "1060";
            // 
            // Button1
            // 
            this.Button1.Location = new global::System.Drawing.Point(124, 191);
            this.Button1.Name = "Button1";
            this.Button1.Size = new global::System.Drawing.Size(119, 41);
            this.Button1.TabIndex = 4;
            this.Button1.Text = "开始计算";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = ((global::System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new global::System.Drawing.Point(273, 121);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new global::System.Drawing.Size(435, 314);
            this.PictureBox1.TabIndex = 5;
            this.PictureBox1.TabStop = false;
            // 
            // LinkLabel1
            // 
            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.Location = new global::System.Drawing.Point(30, 287);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new global::System.Drawing.Size(149, 12);
            this.LinkLabel1.TabIndex = 6;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "http://www.sample-company.example/";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new global::System.Drawing.Point(30, 263);
            this.Label3.Name = "Label3";
            this.Label3.Size = new global::System.Drawing.Size(137, 12);
            this.Label3.TabIndex = 7;
            this.Label3.Text = "示例公司";
            // 
            // PictureBox2
            // 
            this.PictureBox2.Image = ((global::System.Drawing.Image)(resources.GetObject("PictureBox2.Image")));
            this.PictureBox2.Location = new global::System.Drawing.Point(132, 12);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new global::System.Drawing.Size(576, 102);
            this.PictureBox2.TabIndex = 8;
            this.PictureBox2.TabStop = false;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.LinkLabel1);
            this.GroupBox1.Controls.Add(this.Button1);
            this.GroupBox1.Controls.Add(this.TextBox2);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Controls.Add(this.TextBox1);
            this.GroupBox1.Location = new global::System.Drawing.Point(7, 121);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new global::System.Drawing.Size(260, 314);
            this.GroupBox1.TabIndex = 9;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "地址参数输入计算";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0F, 12.0F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(709, 440);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.PictureBox2);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "触控屏地址计算工具";
            ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Control properties; the setters are MethodImplOptions.Synchronized, so they lock on the
        /// form instance while storing the field.
        /// </summary>
        internal virtual global::System.Windows.Forms.TextBox TextBox1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._TextBox1;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox1 = value;
            }
        }

        internal virtual global::System.Windows.Forms.Label Label1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._Label1;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Label1 = value;
            }
        }

        internal virtual global::System.Windows.Forms.Label Label2
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._Label2;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Label2 = value;
            }
        }

        internal virtual global::System.Windows.Forms.TextBox TextBox2
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._TextBox2;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox2 = value;
            }
        }

        internal virtual global::System.Windows.Forms.Button Button1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._Button1;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Detaches Button1_Click from the old button before replacing it, so a replaced
                // button no longer triggers the calculation and the handler is never attached
                // twice.
                if ((this._Button1 != null))
                {
                    this._Button1.Click -= new global::System.EventHandler(this.Button1_Click);
                }
                this._Button1 = value;
                if ((this._Button1 != null))
                {
                    // Attaching here is what wires the click handler when InitializeComponent
                    // assigns the button.
                    this._Button1.Click += new global::System.EventHandler(this.Button1_Click);
                }
            }
        }

        internal virtual global::System.Windows.Forms.PictureBox PictureBox1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._PictureBox1;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._PictureBox1 = value;
            }
        }

        internal virtual global::System.Windows.Forms.LinkLabel LinkLabel1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._LinkLabel1;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Same detach-then-attach pattern as Button1, for LinkLabel1's LinkClicked event.
                if ((this._LinkLabel1 != null))
                {
                    this._LinkLabel1.LinkClicked -= new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);
                }
                this._LinkLabel1 = value;
                if ((this._LinkLabel1 != null))
                {
                    this._LinkLabel1.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);
                }
            }
        }

        internal virtual global::System.Windows.Forms.Label Label3
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._Label3;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Label3 = value;
            }
        }

        internal virtual global::System.Windows.Forms.PictureBox PictureBox2
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._PictureBox2;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._PictureBox2 = value;
            }
        }

        internal virtual global::System.Windows.Forms.GroupBox GroupBox1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._GroupBox1;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._GroupBox1 = value;
            }
        }

        /// <summary>
        /// Opens the web address shown in LinkLabel1 with the system's default handler.
        /// </summary>
        private void LinkLabel1_LinkClicked(object sender, global::System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            global::System.Diagnostics.Process.Start("http://www.sample-company.example/");
        }
    }
}
