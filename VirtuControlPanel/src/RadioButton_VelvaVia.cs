/*
 * A radio button shown as a flat, borderless button with an image before its text. Resource images
 * for the on and off states are swapped whenever Checked changes, and every mouse and check
 * handler forces white text on a transparent background.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace VirtuControlPanel
{
    public class RadioButton_VelvaVia : RadioButton
    {

        /// <summary>
        /// Field initializers run before the constructor body, so both images are set by the time
        /// updateImage first runs.
        /// </summary>
        Image checkedImage = global::VirtuControlPanel.Properties.Resources.button_radial_on;
        Image uncheckedImage = global::VirtuControlPanel.Properties.Resources.button_radial_off;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Appearance = Appearance.Button;
            this.TextAlign = ContentAlignment.MiddleLeft;
            this.FlatStyle = FlatStyle.Flat;
            this.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.FlatAppearance.BorderSize = 0;
        }

        public RadioButton_VelvaVia()
        {
            InitializeComponent();
            updateImage();
        }

        /// <summary>
        /// Checked already holds the new state here, so updateImage picks the matching image.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            updateImage();
            this.ForeColor = Color.White;
            this.BackColor = Color.Transparent;
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.ForeColor = Color.White;
            this.BackColor = Color.Transparent;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.ForeColor = Color.White;
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Enter and leave also reset the colors.
        /// </summary>
        protected override void OnMouseEnter(EventArgs eventargs)
        {
            this.ForeColor = Color.White;
            this.BackColor = Color.Transparent;
        }
        protected override void OnMouseLeave(EventArgs eventargs)
        {
            this.ForeColor = Color.White;
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Picks the image from the current Checked value.
        /// </summary>
        private void updateImage()
        {
            if(this.Checked)
            {
                this.Image = checkedImage;
            }
            else
            {
                this.Image = uncheckedImage;
            }
        }
    }
}
