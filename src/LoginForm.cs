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
        /// <summary>
        /// Static, so every LoginForm instance and any other code reading LoginForm.Api share one
        /// licensing-service session.
        /// </summary>
        public static AuthService.Api Api;
        private const int PointCount = 80;
        /// <summary>
        /// Equal to PointCount only in value; the two constants are independent.
        /// </summary>
        private const int ConnectDistance = 80;

        /// <summary>
        /// Readonly fixes only the array references; elements can still change. These per-point
        /// arrays should stay the same length so one index addresses one point in each.
        /// </summary>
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
    }
}
