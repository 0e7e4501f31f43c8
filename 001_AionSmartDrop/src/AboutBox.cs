/*
 * Builds a fixed-size dialog that shows the application's product name and version, centred on the
 * window that opens it, with a single OK button that closes it with the OK result.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AionSmartDrop {
  /// <summary>
  /// Окно "О программе": название и версия
  /// </summary>
  public class AboutBox : Form {
    public AboutBox() {
      Text = "About " + Application.ProductName;
      FormBorderStyle = FormBorderStyle.FixedDialog;
      StartPosition = FormStartPosition.CenterParent;
      MaximizeBox = MinimizeBox = false;
      ClientSize = new Size(300, 110);

      var info = new Label {
        Text = Application.ProductName + "\nVersion " + Application.ProductVersion,
        TextAlign = ContentAlignment.MiddleCenter,
        Bounds = new Rectangle(10, 10, 280, 50)
      };
      var ok = new Button {
        Text = "OK",
        DialogResult = DialogResult.OK,
        Bounds = new Rectangle(110, 70, 80, 28)
      };
      Controls.Add(info);
      Controls.Add(ok);
      // Using one button for both Enter and Escape lets either key close the dialog.
      AcceptButton = CancelButton = ok;
    }
  }
}
