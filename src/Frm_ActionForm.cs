/*
 * Animates a small window that flies between a screen point and one of the controls held in
 * Frame.global_Set. It moves on a straight line or a circle and can shrink or fade out on the way.
 * The caller sets _ActionKind and any public fields before the form loads, and the Load handler
 * turns them into start and end screen coordinates and parks the window at the start. PlayAction
 * starts two timers: tim_Trans raises opacity from 0 to full, while tim_Action advances one step
 * per tick until the step count for _Speed is reached, then hides the window. _Play is set by
 * PlayAction, cleared after the last step, and checked to refuse closing mid-run; once a close
 * goes through, queued follow-up actions are played.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Frame;

namespace Common
{
    /// <summary>
    /// The window is borderless, off the taskbar and starts at opacity 0. Silver is both its back
    /// color and its TransparencyKey, so only the docked panel's image and the lb_提示 text are
    /// visible.
    /// </summary>
    public class Frm_ActionForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Fires every 10 ms; each tick moves, resizes or fades the window once.
        /// </summary>
        private System.Windows.Forms.Timer tim_Action;
        public System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.Panel panel_Pic;
        /// <summary>
        /// Fires every 5 ms and adds 0.5 to the opacity, so the window is fully shown after two
        /// ticks.
        /// </summary>
        private System.Windows.Forms.Timer tim_Trans;

        /// <summary>
        /// Captured at the end of InitContent; the shrink and fade steps scale from them, and
        /// _StartH/_StartW keep the aspect ratio.
        /// </summary>
        private double _StartW;
        private double _StartH;
        private double _StartO;
        private int _EndW;
        private int _EndH;
        private int _EndO;
        /// <summary>
        /// Index of the next position step, from 0 up to the step count. ChangeFormPosition
        /// advances it, and the size and fade steps compare against it.
        /// </summary>
        private int _CurNum;
        /// <summary>
        /// Circle radius in pixels for the "OpenFormWithAround" path.
        /// </summary>
        private int _ActionR;
        private string _ActionType;
        private string _ChangeType;
        /// <summary>
        /// Counts second-half shrink or fade steps. ChangeFormSize and the fade in tim_Action_Tick
        /// both advance it, so with _Zoom and _Opacity both on it rises twice per tick.
        /// </summary>
        private int _CurNum2;

        #region

        /// <summary>
        /// Top-left of the window at the start. InitContent recomputes it when a start control is
        /// set; for "OpenForm", ChangeFormPosition derives the start center from it.
        /// </summary>
        public double _StartX = 0;                                  //起始点X坐标
        public double _StartY = 0;                                  //起始点Y坐标
        /// <summary>
        /// For "OpenForm" this X is the target of the window's center, not of its left edge.
        /// </summary>
        public double _EndX = 0;                                    //结束点X坐标
        public double _EndY = 0;                                    //结束点Y坐标
        public bool _Zoom = false;                                  //是否放大
        public bool _Opacity = false;                               //是否渐变解隐
        /// <summary>
        /// Must be 1 to 5, because _Speed-1 indexes _ChangeValue; any other value throws on the
        /// first tick.
        /// </summary>
        public int _Speed = 1;                                      //动作速度
        /// <summary>
        /// When set, by a kind or by the caller, InitContent derives the end point from this
        /// control's center.
        /// </summary>
        public Control _EndCtrl = null;                             //结束控件
        /// <summary>
        /// When set, InitContent centers the window on this control's center as the start point.
        /// </summary>
        public Control _StartCtrl = null;                           //起始控件
        public string _ActionKind = "";                             //动作种类
        /// <summary>
        /// Kinds played one by one when the form closes. Each is paired by index with
        /// _lst_ShowText, which must be at least as long.
        /// </summary>
        public List<string> _lst_ActionType = new List<string>();   //关闭后播放的动作
        public List<string> _lst_ShowText = new List<string>();     //关闭后播放的说明

        /// <summary>
        /// Steps per run for _Speed 1 to 5. Speed 3 gives 5 steps, about 50 ms of 10 ms ticks.
        /// </summary>
        private int[] _ChangeValue =        //动作运行所需总步数
        {
            10 , 
            8 ,  
            5 ,  
            3 ,  
            2    
        };
        /// <summary>
        /// True from PlayAction until ChangeFormPosition passes the last step; while it is true,
        /// closing is cancelled.
        /// </summary>
        private bool _Play = false;         //是否要播放动作

        #endregion

        #region Frm_ActionForm

        /// <summary>
        /// Frm_ActionForm
        /// </summary>
        public Frm_ActionForm()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tim_Action = new System.Windows.Forms.Timer(this.components);
            this.lb_提示 = new System.Windows.Forms.Label();
            this.panel_Pic = new System.Windows.Forms.Panel();
            this.tim_Trans = new System.Windows.Forms.Timer(this.components);
            this.panel_Pic.SuspendLayout();
            this.SuspendLayout();
            this.tim_Action.Interval = 10;
            this.tim_Action.Tick += new System.EventHandler(this.tim_Action_Tick);
            this.lb_提示.BackColor = System.Drawing.Color.Transparent;
            this.lb_提示.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示.ForeColor = System.Drawing.Color.White;
            this.lb_提示.Location = new System.Drawing.Point(0, 22);
            this.lb_提示.Name = "Hint";
            this.lb_提示.Size = new System.Drawing.Size(156, 36);
            this.lb_提示.TabIndex = 0;
            this.lb_提示.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.panel_Pic.BackColor = System.Drawing.Color.Transparent;
            this.panel_Pic.BackgroundImage = Common.Properties.Resources.库存增加;
            this.panel_Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_Pic.Controls.Add(this.lb_提示);
            this.panel_Pic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Pic.Location = new System.Drawing.Point(0, 0);
            this.panel_Pic.Name = "panel_Pic";
            this.panel_Pic.Size = new System.Drawing.Size(159, 80);
            this.panel_Pic.TabIndex = 1;
            this.tim_Trans.Interval = 5;
            this.tim_Trans.Tick += new System.EventHandler(this.tim_Trans_Tick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(159, 80);
            this.Controls.Add(this.panel_Pic);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_ActionForm";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.Text = "Frm_ActionForm";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Silver;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ActionForm_FormClosing);
            this.Load += new System.EventHandler(this.Frm_ActionForm_Load);
            this.panel_Pic.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Frm_ActionForm_Load

        /// <summary>
        /// Frm_ActionForm_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_ActionForm_Load(object sender, EventArgs e)
        {
            // Coordinates are read at load time, so they reflect where the target controls are on
            // screen at that moment.
            this.InitContent();
        }

        #endregion

        #region InitContent

        /// <summary>
        /// InitContent
        /// </summary>
        private void InitContent()
        {
            // Each listed kind fixes speed, path and end points. An unlisted kind changes nothing
            // and leaves the public fields as the caller set them.
            switch (this._ActionKind)
            {
                #region StoreZoom
                // The window starts horizontally centered under the control and 150 px below its
                // top edge. It then flies up onto the control while shrinking ("inout").
                case "StoreZoom":
                    this._Speed = 3;
                    this._Zoom = true;
                    this._ActionType = "OpenForm";
                    this._ChangeType = "inout";
                    this._EndCtrl = Frame.global_Set.Ctrl_库存;
                    // For a 100 px wide control at screen X 400 and this 159 px window: 400 + 50 −
                    // 159/2 = 450 − 79 = 371.
                    this._StartX = this._EndCtrl.PointToScreen(new Point(this._EndCtrl.Width / 2, this._EndCtrl.Height / 2)).X - this.Width / 2;
                    this._StartY = this._EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    this.panel_Pic.BackgroundImage = CommonBiz.GetImageResource("StoreZoom");
                    break;
                #endregion
                #region StoreDrag
                // Drag kinds run the other way: the window starts centered on the control and
                // moves to 150 px below its top edge, fading out.
                case "StoreDrag":
                    this._Speed = 3;
                    this._Opacity = true;
                    this.lb_提示.ForeColor = Color.DarkGreen;
                    this._ActionType = "DragIcon";
                    this._Zoom = false;
                    this._StartCtrl = Frame.global_Set.Ctrl_库存;
                    // This equals the start X computed after the switch, so the horizontal term in
                    // ChangeFormPosition is zero and the window moves only vertically.
                    this._EndX = this._StartCtrl.PointToScreen(new Point(this._StartCtrl.Width / 2, this._StartCtrl.Height / 2)).X - this.Width / 2;
                    this._EndY = this._StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    this.panel_Pic.BackgroundImage = CommonBiz.GetImageResource("StoreZoom");
                    break;
                #endregion
                #region StoreAround
                // _Speed is left as set, so by default it is 1, giving 10 steps. The window starts
                // centered on the control.
                case "StoreAround":
                    this._Opacity = true;
                    this._ActionType = "OpenFormWithAround";
                    // The circle reaches 150 px below its top point, as far as the other kinds
                    // travel from their button.
                    this._ActionR = 75;
                    this._StartCtrl = Frame.global_Set.Ctrl_库存;
                    break;
                #endregion
                #region CashOpen
                // Like StoreZoom but without zoom: the window fades instead of shrinking.
                case "CashOpen":
                    this._Speed = 3;
                    this._Opacity = true;
                    this.lb_提示.ForeColor = Color.DarkGreen;
                    this._ActionType = "OpenForm";
                    this._EndCtrl = Frame.global_Set.Ctrl_现金;
                    this._StartX = this._EndCtrl.PointToScreen(new Point(this._EndCtrl.Width / 2, this._EndCtrl.Height / 2)).X - this.Width / 2;
                    this._StartY = this._EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    // Clearing the image also moves the end point: InitContent then centers the
                    // window vertically on the control instead of putting its top edge there.
                    this.panel_Pic.BackgroundImage = null;
                    break;
                #endregion
                #region CashDrag
                case "CashDrag":
                    this._Speed = 3;
                    this._Opacity = true;
                    this.lb_提示.ForeColor = Color.Red;
                    this._ActionType = "DragIcon";
                    this._Zoom = false;
                    this._StartCtrl = Frame.global_Set.Ctrl_现金;
                    this._EndX = this._StartCtrl.PointToScreen(new Point(this._StartCtrl.Width / 2, this._StartCtrl.Height / 2)).X - this.Width / 2;
                    this._EndY = this._StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    this.panel_Pic.BackgroundImage = null;
                    break;
                #endregion
                #region ReceivableOpen
                case "ReceivableOpen":
                    this._Speed = 3;
                    this._Opacity = true;
                    this.lb_提示.ForeColor = Color.DarkGreen;
                    this._ActionType = "OpenForm";
                    this._EndCtrl = Frame.global_Set.Ctrl_应收;
                    this._StartX = this._EndCtrl.PointToScreen(new Point(this._EndCtrl.Width / 2, this._EndCtrl.Height / 2)).X - this.Width / 2;
                    this._StartY = this._EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    this.panel_Pic.BackgroundImage = null;
                    break;
                #endregion
                #region ReceivableDrag
                case "ReceivableDrag":
                    this._Speed = 3;
                    this._Opacity = true;
                    this.lb_提示.ForeColor = Color.Red;
                    this._ActionType = "DragIcon";
                    this._Zoom = false;
                    this._StartCtrl = Frame.global_Set.Ctrl_应收;
                    this._EndX = this._StartCtrl.PointToScreen(new Point(this._StartCtrl.Width / 2, this._StartCtrl.Height / 2)).X - this.Width / 2;
                    this._EndY = this._StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    this.panel_Pic.BackgroundImage = null;
                    break;
                #endregion
                #region PayableOpen
                case "PayableOpen":
                    this._Speed = 3;
                    this._Opacity = true;
                    this.lb_提示.ForeColor = Color.DarkGreen;
                    this._ActionType = "OpenForm";
                    this._EndCtrl = Frame.global_Set.Ctrl_应付;
                    this._StartX = this._EndCtrl.PointToScreen(new Point(this._EndCtrl.Width / 2, this._EndCtrl.Height / 2)).X - this.Width / 2;
                    this._StartY = this._EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    this.panel_Pic.BackgroundImage = null;
                    break;
                #endregion
                #region PayableDrag
                case "PayableDrag":
                    this._Speed = 3;
                    this._Opacity = true;
                    this.lb_提示.ForeColor = Color.Red;
                    this._ActionType = "DragIcon";
                    this._Zoom = false;
                    this._StartCtrl = Frame.global_Set.Ctrl_应付;
                    this._EndX = this._StartCtrl.PointToScreen(new Point(this._StartCtrl.Width / 2, this._StartCtrl.Height / 2)).X - this.Width / 2;
                    this._EndY = this._StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    this.panel_Pic.BackgroundImage = null;
                    break;
                #endregion
            }
            // Centers the window on the start control's center, overwriting any start values set
            // in the switch.
            if (this._StartCtrl != null)
            {
                this._StartX = this._StartCtrl.PointToScreen(new Point(this._StartCtrl.Width / 2, this._StartCtrl.Height / 2)).X - this.Width / 2;
                this._StartY = this._StartCtrl.PointToScreen(new Point(this._StartCtrl.Width / 2, this._StartCtrl.Height / 2)).Y - this.Height / 2;
            }
            if (this._EndCtrl != null)
            {
                // No half width is subtracted here because the "OpenForm" path tracks the window's
                // center.
                this._EndX = this._EndCtrl.PointToScreen(new Point(this._EndCtrl.Width / 2, this._EndCtrl.Height / 2)).X;
                // With an image the window's top edge ends at the control's center; without one,
                // the window's own center does.
                if (this.panel_Pic.BackgroundImage != null)
                {
                    this._EndY = this._EndCtrl.PointToScreen(new Point(this._EndCtrl.Width / 2, this._EndCtrl.Height / 2)).Y;
                }
                else
                {
                    this._EndY = this._EndCtrl.PointToScreen(new Point(this._EndCtrl.Width / 2, this._EndCtrl.Height / 2)).Y - this.Height / 2;
                }
            }
            // The window sits at the start point while still at opacity 0 and becomes visible only
            // when PlayAction starts tim_Trans.
            this.Left = (int)this._StartX;
            this.Top = (int)this._StartY;
            this._StartW = this.Width;
            this._StartH = this.Height;
            // The fade uses full opacity as its base, which tim_Trans reaches within two ticks.
            this._StartO = 1;
        }

        #endregion

        #region Frm_ActionForm_FormClosing

        /// <summary>
        /// Frm_ActionForm_FormClosing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_ActionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The tick that ends a run hides the window rather than closing it, so a close is
            // accepted only after that.
            if (this._Play)
            {
                e.Cancel = true;
                return;
            }
            // Any exception, including a missing text for an index, is caught: the remaining
            // queued actions are skipped and the close still proceeds.
            try
            {
                if (this._lst_ActionType.Count < 1)
                {
                    return;
                }
                for (int i = 0; i < this._lst_ActionType.Count; i++)
                {
                    CommonFunction.PlayAction(this._lst_ActionType[i], this._lst_ShowText[i]);
                }
            }
            catch (Exception exp)
            {
            }
        }

        #endregion

        #region PlayAction

        /// <summary>
        /// PlayAction
        /// </summary>
        public void PlayAction()
        {
            // _CurNum and _CurNum2 are reset so every play starts from step 0; tim_Trans fades the
            // form in.
            Frame.global_Set.IInteraction.ShowAction(this._ActionKind);
            // Set before the timers start so the first tim_Action tick moves the window instead of
            // hiding it.
            this._Play = true;
            this._CurNum = 0;
            this._CurNum2 = 0;
            this.tim_Trans.Start();
            this.tim_Action.Start();
        }

        #endregion

        #region tim_Action_Tick

        /// <summary>
        /// tim_Action_Tick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tim_Action_Tick(object sender, EventArgs e)
        {
            // After the last step has cleared _Play, this tick stops the timer and hides the
            // window. The window is not closed, so FormClosing and the queued actions wait for the
            // caller to close it.
            if (!this._Play)
            {
                this._Play = false;
                this.tim_Action.Stop();
                this.Visible = false;
                Application.DoEvents();
                return;
            }
            // Position runs first and advances _CurNum, so the size and fade checks see the count
            // after this step. On the tick that clears _Play, size and fade still run once more.
            ChangeFormPosition();
            if (this._Zoom)
            {
                ChangeFormSize();
            }
            if (this._Opacity)
            {
                // With 5 steps the half mark is 5/2 = 2 by integer division. When _CurNum reaches
                // 3, 4 and 5, the opacity is 1, 0.6 and 0.2.
                if (this._CurNum > this._ChangeValue[this._Speed - 1] / 2)
                {
                    this.Opacity = this._StartO - this._CurNum2 * this._StartO / this._ChangeValue[this._Speed - 1] * 2;
                    this._CurNum2++;
                }
            }
            // Pumps pending messages so each move is painted before the next tick.
            Application.DoEvents();
        }

        #endregion

        #region ChangeFormPosition

        /// <summary>
        /// ChangeFormPosition
        /// </summary>
        private void ChangeFormPosition()
        {
            // Every branch stops when _CurNum equals the step count, so positions are drawn for
            // steps 0 to count−1; with 5 steps the last one lies 4/5 of the way along.
            if (this._ActionType == "DragIcon")
            {
                if (this._CurNum >= this._ChangeValue[this._Speed - 1])
                {
                    this._Play = false;
                    return;
                }
                this.Left = (int)(this._StartX - (this._CurNum * (this._EndX - this._StartX) 
                        / this._ChangeValue[this._Speed-1]));
                // For StartY 300, EndY 500 and 5 steps, the tops are 300, 340, 380, 420 and 460.
                this.Top = (int)(this._StartY + (this._CurNum * (this._EndY - this._StartY) 
                        / this._ChangeValue[this._Speed-1]));
                this._CurNum++;
            }
            else if (this._ActionType == "OpenForm")
            {
                if (this._CurNum >= this._ChangeValue[this._Speed - 1])
                {
                    this._Play = false;
                    return;
                }
                // Works on the window's center: dbp_StartPoint is the start center. Subtracting
                // half the current width each tick keeps the window centered on the path while
                // ChangeFormSize narrows it.
                double dbp_StartPoint = this._StartX + (double)this.Width / 2;
                this.Left = (int)(dbp_StartPoint + (this._CurNum * (this._EndX - dbp_StartPoint)
                        / this._ChangeValue[this._Speed-1]))
                        - (int)((double)this.Width / 2);
                this.Top = (int)(this._StartY + (this._CurNum * (this._EndY - this._StartY) 
                        / this._ChangeValue[this._Speed-1]));
                this._CurNum++;
            }
            else if (this._ActionType == "OpenFormWithAround")
            {
                if (this._CurNum >= this._ChangeValue[this._Speed - 1])
                {
                    this._Play = false;
                    return;
                }
                // The angle is _CurNum·360/steps degrees, on a circle centered at (_StartX,
                // _StartY+_ActionR) and starting at its top. At 90° the window is R left and R
                // down; at 180° it is 2R below the start. With 10 steps the last drawn angle is
                // 324°.
                this.Left = (int)(this._StartX - Math.Sin((double)this._CurNum * 360 / this._ChangeValue[this._Speed-1]
                                        * Math.PI / 180) * this._ActionR);
                this.Top = (int)(this._StartY + this._ActionR - Math.Cos((double)this._CurNum * 360 / this._ChangeValue[this._Speed-1]
                        * Math.PI / 180) * this._ActionR);
                // Writes each drawn position to the console.
                Console.WriteLine(this.Left + "," + this.Top);
                this._CurNum++;
            }
        }

        #endregion

        #region ChangeFormSize

        /// <summary>
        /// ChangeFormSize
        /// </summary>
        private void ChangeFormSize()
        {
            // Shrinks the width linearly over the second half of the run. For 5 steps and _StartW
            // 159, the widths are 159, 95 and 31 as _CurNum reaches 3, 4 and 5.
            if (this._ChangeType == "inout")
            {
                if (this._CurNum > this._ChangeValue[this._Speed-1] / 2)
                {
                    this.Width = (int)(this._StartW - this._CurNum2 * this._StartW / this._ChangeValue[this._Speed-1] * 2);
                    this._CurNum2++;
                }
                // Runs every tick to keep the start aspect ratio; for example, a width of 95 gives
                // 95·80/159, which truncates to 47.
                this.Height = (int)(this.Width * this._StartH / this._StartW);
            }
            else if (this._ChangeType == "in")
            {
                // Grows the width from _StartW by a share of _EndW per step, in the same
                // second-half window.
                if (this._CurNum > this._ChangeValue[this._Speed-1] / 2)
                {
                    this.Width = (int)(this._StartW + this._CurNum2 * this._EndW / this._ChangeValue[this._Speed-1] * 2);
                    this._CurNum2++;
                }
                this.Height = (int)(this.Width * this._StartH / this._StartW);
            }
        }

        #endregion

        #region tim_Trans_Tick

        /// <summary>
        /// tim_Trans_Tick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tim_Trans_Tick(object sender, EventArgs e)
        {
            // Opacity goes 0, then 0.5, then 1, and the next tick stops the timer.
            if (this.Opacity < 1)
            {
                this.Opacity = this.Opacity + 0.5;
                return;
            }
            this.tim_Trans.Stop();
        }

        #endregion
    }
}
