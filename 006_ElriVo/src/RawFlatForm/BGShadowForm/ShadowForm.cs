/*
 * Provides a borderless base form that can be dragged from any bare point of its client area and
 * that attaches a drop shadow made by Dropshadow. WndProc turns each left-button press on the
 * form's own window into a press on the caption, so default processing starts a move. On Load
 * outside design mode, the shadow is created once from the radius, color, blur, spread and
 * offsets. It is shown only when EnableFormShadow is true and resized on each later SizeChanged.
 * The appearance properties store values and mostly repaint the form, and they are passed to
 * Dropshadow only on the first Load.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;

namespace ElriVo.RawFlatForm.BGShadowForm
{
    public partial class ShadowForm : Form
    {
        Dropshadow shadow = null;

        [Category("自定义-外观")]
        [Description("是否显示阴影")]
        public bool EnableFormShadow { get { return this.enableFormShadow; } set { this.enableFormShadow = value; } } 
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool enableFormShadow = false;

        [Description("阴影颜色")]
        [Category("自定义-外观")]
        public Color ShadowColor { get { return this.shadowColor; } set { this.shadowColor = value; this.Invalidate(); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Color shadowColor = Color.Empty;

        [Description("窗体圆角")]
        [Category("自定义-外观")]
        public int Radius { get { return this.radius; } set { this.radius = value; this.Invalidate(); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int radius = 0;

        [Description("在阴影背景的基础上向外模糊的宽度")]
        [Category("自定义-外观")]
        public int ShadowBlur { get { return this.blur; } set { this.blur = value; this.Invalidate(); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int blur = 0;

        [Category("自定义-外观")]
        [Description("阴影背景的厚度，这部分是不模糊的宽度")]
        public int ShadowSpread { get { return this.spread; } set { this.spread = value; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int spread = 0;

        [Category("自定义-外观")]
        [Description("阴影的水平位移")]
        public int ShadowH { get { return this.shadowH; } set { this.shadowH = value; this.Invalidate(); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int shadowH = 0;

        [Category("自定义-外观")]
        [Description("阴影的垂直位移")]
        public int ShadowV { get { return this.shadowV; } set { this.shadowV = value; this.Invalidate(); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int shadowV = 0;

        public ShadowForm()
        {
            InitializeComponent();
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Child controls get their own mouse messages, so only presses on the form's bare
                // area become drags.
                case 0x0201: //Left Button Down

                    //替换本消息为非客户区消息,通过DefWindowProc再调用，达到变相拖动窗体的效果                          
                    m.Msg = 0x00A1; //NC Left Button Down
                    m.WParam = new IntPtr(2); //HTCAPTION
                    break;
            }
            base.WndProc(ref m);
        }

        // 加载窗体时附加阴影
        private void ShadowForm_Load(object sender, EventArgs e)
        {
            // No shadow is attached while the form is open in the designer.
            if (this.DesignMode == false)
            {
                
                // The null check attaches the shadow at most once. The SizeChanged handler is
                // added in the same branch, so it is never added twice.
                if (this.shadow == null)
                {
                    this.shadow = Dropshadow.AttachDropShadow(this, this.Radius, this.ShadowColor, this.ShadowBlur, this.ShadowSpread, this.ShadowH, this.ShadowV);

                    this.shadow.Visible = this.EnableFormShadow;
                    this.SizeChanged += this.ShadowForm_SizeChanged;
                }
                // Unlike the attach step, this runs on every Load and takes the current alpha of
                // ShadowColor.
                this.shadow.SetDropshadowAlphaDeep(this.ShadowColor.A);
            }
        }

        /// <summary>
        /// This handler is added only after the shadow is created, so the shadow exists whenever it
        /// runs.
        /// </summary>
        void ShadowForm_SizeChanged(object sender, EventArgs e)
        {
            // 窗体大小改变
            this.shadow.SetDropshadowSize();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ShadowForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(414, 371);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ShadowForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "阴影窗口";
            this.Load += new System.EventHandler(this.ShadowForm_Load);
            this.ResumeLayout(false);

        }

        #endregion          
    }

}
