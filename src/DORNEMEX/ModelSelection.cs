/*
 * Dialog that shows the model names given to its constructor in a list box that allows several
 * selections. The OK button's DialogResult closes the dialog with OK. The caller then reads the
 * chosen models from the public listBox1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DORNEMEX
{
    // Dialog for choosing among multiple models
    public class ModelSelection : Form
    {
        protected override void
Dispose(bool disposing) {
            if (disposing) {
                try {
                    // components is never assigned in InitializeComponent, so this check is what
                    // keeps disposal from failing.
                    if (components != null) {
                        ((IDisposable)components).Dispose();
                    }
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.okbutton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(237, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "More than one model was found in your PDB file.";

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(242, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Select the models from the list below and click ok.";

            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(72, 69);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox1.Size = new System.Drawing.Size(126, 147);
            this.listBox1.TabIndex = 2;

            this.okbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okbutton.Location = new System.Drawing.Point(96, 221);
            this.okbutton.Name = "okbutton";
            this.okbutton.Size = new System.Drawing.Size(77, 31);
            this.okbutton.TabIndex = 3;
            this.okbutton.Text = "OK";
            this.okbutton.UseVisualStyleBackColor = true;
            this.okbutton.Click += new System.EventHandler(this.okbutton_Click);

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(226, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Hold CTRL and click to select multiple models.";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.okbutton);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "ModelSelection";
            this.Text = "Model Selection";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    
        Label label1;
        Label label2;
        Container components;
        public ListBox listBox1;
        Button okbutton;
        Label label3;
        private string[] modelNames;

        public ModelSelection(string[] names)
        {
            InitializeComponent();
            modelNames = names;
            listBox1.Items.AddRange(modelNames);
        }

        /// <summary>
        /// Empty: closing the dialog is handled through okbutton's DialogResult, not through this
        /// handler.
        /// </summary>
        private void okbutton_Click(object sender, EventArgs e)
        {
        }
    }
}
