// Plain stand-ins for libraries that no registry serves: only what LoginForm uses, no behaviour.
using System.ComponentModel;
using System.Windows.Forms;

namespace HotkeyListener { }
namespace Memory { }
namespace Helper { public class KeyHelper { } }
namespace AuthService { public class Api { } }

namespace Guna.UI2.WinForms {
    public class Guna2TextBox : TextBox { }
    public class Guna2Button : Button { }
    public class Guna2ControlBox : Button { }
    public class Guna2ProgressBar : ProgressBar { }

    /// <summary>
    /// Only stores ContainerControl; the Guna component it imitates makes that form borderless,
    /// which this stub never does.
    /// </summary>
    public class Guna2BorderlessForm : Component {
        public Guna2BorderlessForm(IContainer container) => container.Add(this);
        public ContainerControl ContainerControl { get; set; }
    }

    public class Guna2DragControl : Component {
        public Guna2DragControl(IContainer container) => container.Add(this);
        public Control TargetControl { get; set; }
    }

    public class Guna2AnimateWindow : Component {
        public Guna2AnimateWindow(IContainer container) => container.Add(this);
        public Form TargetForm { get; set; }
    }
}
