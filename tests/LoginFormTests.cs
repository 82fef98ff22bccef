/*
 * Shows a LoginForm and counts only its top-level controls: three Guna text boxes, exactly one of
 * which masks its input, and two Guna buttons.
 */
using System.Linq;
using AlphaForce;
using Guna.UI2.WinForms;
using Xunit;

public class LoginFormTests {
    [Fact]
    public void ShowsTextBoxesAndButtons() {
        using (var form = new LoginForm()) {
            form.Show();
            var boxes = form.Controls.OfType<Guna2TextBox>().ToList();
            Assert.Equal(3, boxes.Count);
            Assert.Single(boxes, b => b.PasswordChar != '\0');
            Assert.Equal(2, form.Controls.OfType<Guna2Button>().Count());
        }
    }
}
