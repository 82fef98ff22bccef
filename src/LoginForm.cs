/*
 * Builds a borderless login window with user, password and license text boxes, login and register
 * buttons and a progress bar at fixed pixel positions. Main runs this form as the application's
 * message loop, and the constructor only calls InitializeComponent.
 */
using Helper;
using System;
using System.Threading;
using HotkeyListener;
using Memory;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Runtime.Serialization.Json;
using System.Net.Http.Headers;
using System.Net.Http;
using Guna.UI2.WinForms;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace AlphaForce {
    public class LoginForm : Form {
        private const string Version = "1.0";
        private Helper.KeyHelper keyHelper;
        public static AuthService.Api Api;
        private const int PointCount = 80;
        private const int ConnectDistance = 80;

        private readonly PointF[] velocities;
        private readonly Random random;
        private readonly float[] sizes;
        private readonly float[] speeds;
        private readonly float[] angles;
        private readonly float[] alphas;
        private readonly PointF[] points;
        private readonly PointF[] targets;

        public class Particle
        {
            public PointF Position { get; set; }
            public PointF Velocity { get; set; }
            public int Radius { get; set; }
            public Color Color { get; set; }
        }

        private bool initialized;

        /// <summary>
        /// Holds the non-visual Guna components created in InitializeComponent.
        /// </summary>
        private IContainer components;
        private Guna2BorderlessForm borderlessForm;
        private Guna2DragControl dragControl;
        private Guna2TextBox userTextBox;
        private Guna2TextBox passwordTextBox;
        private Guna2TextBox licenseTextBox;
        private Label titleLabel;
        private Guna2Button loginButton;
        private Guna2Button registerButton;
        private Guna2ControlBox closeBox;
        private Guna2AnimateWindow animateWindow;
        private Guna2ControlBox minimizeBox;
        private System.Windows.Forms.Timer animationTimer;
        private Guna2ProgressBar progressBar;

        public LoginForm() {
            InitializeComponent();
        }

        /// <summary>
        /// WinForms needs a single-threaded apartment on the UI thread for COM features such as the
        /// clipboard and drag and drop.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.Run(new LoginForm());
        }

        /// <summary>
        /// Text boxes sit 40 pixels apart at y 50, 90 and 130. The two 125-wide buttons with a
        /// 10-pixel gap span x 20 to 280, matching the text boxes' right edge inside the 300-wide
        /// client area.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            borderlessForm = new Guna2BorderlessForm(components) { ContainerControl = this };
            dragControl = new Guna2DragControl(components) { TargetControl = this };
            animateWindow = new Guna2AnimateWindow(components) { TargetForm = this };
            titleLabel = new Label { Bounds = new Rectangle(20, 10, 190, 30), Text = "Login" };
            minimizeBox = new Guna2ControlBox { Bounds = new Rectangle(215, 10, 30, 30), Text = "_" };
            closeBox = new Guna2ControlBox { Bounds = new Rectangle(250, 10, 30, 30), Text = "X" };
            userTextBox = new Guna2TextBox { Bounds = new Rectangle(20, 50, 260, 30) };
            passwordTextBox = new Guna2TextBox { Bounds = new Rectangle(20, 90, 260, 30), PasswordChar = '*' };
            licenseTextBox = new Guna2TextBox { Bounds = new Rectangle(20, 130, 260, 30) };
            loginButton = new Guna2Button { Bounds = new Rectangle(20, 170, 125, 35), Text = "Login" };
            registerButton = new Guna2Button { Bounds = new Rectangle(155, 170, 125, 35), Text = "Register" };
            progressBar = new Guna2ProgressBar { Bounds = new Rectangle(20, 215, 260, 10) };
            ClientSize = new Size(300, 240);
            Controls.AddRange(new Control[] { titleLabel, minimizeBox, closeBox, userTextBox, passwordTextBox, licenseTextBox, loginButton, registerButton, progressBar });
        }
    }
}
