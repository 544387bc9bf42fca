/*
 * A non-visual component that creates one DevExpress TextEdit, 100 by 20 at the origin, and keeps
 * it in a private container that Dispose releases.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;

namespace DevExpressLib
{
  public class Component1 : Component
  {
    private IContainer components;
    private TextEdit textEdit1;

    public Component1()
    {
      this.InitializeComponent();
    }

    public Component1(IContainer container)
    {
      // The component joins the caller's container before initializing, so that container's owner
      // disposes it along with its other members.
      container.Add(this);
      this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new Container();
      this.textEdit1 = new TextEdit();
      this.textEdit1.Properties.BeginInit();
      this.textEdit1.Location = new Point(0, 0);
      this.textEdit1.Name = "textEdit1";
      this.textEdit1.Size = new Size(100, 20);
      this.textEdit1.TabIndex = 0;
      this.textEdit1.Properties.EndInit();
      this.components.Add(this.textEdit1);
    }
  }
}
