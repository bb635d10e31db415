using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace MelvaDor.PARDesktop.Dialogs
{
    partial class MRUListControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ExplorerBar recentFilesExplorerBar;
        private ExplorerBarGroupItem recentFilesExplorerBarGroupItem;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.recentFilesExplorerBar = new DevComponents.DotNetBar.ExplorerBar();
            this.recentFilesExplorerBarGroupItem = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            ((System.ComponentModel.ISupportInitialize)(this.recentFilesExplorerBar)).BeginInit();
            this.SuspendLayout();
            // 
            // recentFilesExplorerBar
            // 
            this.recentFilesExplorerBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.recentFilesExplorerBar.AllowUserCustomize = false;
            this.recentFilesExplorerBar.BackColor = System.Drawing.Color.Transparent;
            this.recentFilesExplorerBar.BackStyle.BackColor = System.Drawing.Color.Transparent;
            this.recentFilesExplorerBar.BackStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.recentFilesExplorerBar.BackStyle.BackColorGradientAngle = 90;
            this.recentFilesExplorerBar.BackStyle.WordWrap = true;
            this.recentFilesExplorerBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recentFilesExplorerBar.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recentFilesExplorerBar.GroupImages = null;
            this.recentFilesExplorerBar.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.recentFilesExplorerBarGroupItem});
            this.recentFilesExplorerBar.GroupSpacing = 0;
            this.recentFilesExplorerBar.Images = null;
            this.recentFilesExplorerBar.Location = new System.Drawing.Point(0, 0);
            this.recentFilesExplorerBar.Name = "recentFilesExplorerBar";
            this.recentFilesExplorerBar.ShowToolTips = false;
            this.recentFilesExplorerBar.Size = new System.Drawing.Size(220, 154);
            this.recentFilesExplorerBar.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.OfficeXP;
            this.recentFilesExplorerBar.TabIndex = 9;
            // 
            // recentFilesExplorerBarGroupItem
            // 
            this.recentFilesExplorerBarGroupItem.BackStyle.BackColor = System.Drawing.Color.Transparent;
            this.recentFilesExplorerBarGroupItem.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
            this.recentFilesExplorerBarGroupItem.BackStyle.BorderBottomWidth = 1;
            this.recentFilesExplorerBarGroupItem.BackStyle.BorderColor = System.Drawing.Color.White;
            this.recentFilesExplorerBarGroupItem.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
            this.recentFilesExplorerBarGroupItem.BackStyle.BorderLeftWidth = 1;
            this.recentFilesExplorerBarGroupItem.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
            this.recentFilesExplorerBarGroupItem.BackStyle.BorderRightWidth = 1;
            this.recentFilesExplorerBarGroupItem.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
            this.recentFilesExplorerBarGroupItem.BackStyle.BorderTopWidth = 1;
            this.recentFilesExplorerBarGroupItem.BackStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recentFilesExplorerBarGroupItem.Cursor = System.Windows.Forms.Cursors.Default;
            this.recentFilesExplorerBarGroupItem.DropShadow = false;
            this.recentFilesExplorerBarGroupItem.ExpandBackColor = System.Drawing.SystemColors.Window;
            this.recentFilesExplorerBarGroupItem.ExpandBorderColor = System.Drawing.Color.Transparent;
            this.recentFilesExplorerBarGroupItem.ExpandButtonVisible = false;
            this.recentFilesExplorerBarGroupItem.Expanded = true;
            this.recentFilesExplorerBarGroupItem.ExpandForeColor = System.Drawing.SystemColors.ControlText;
            this.recentFilesExplorerBarGroupItem.ExpandHotBackColor = System.Drawing.Color.Transparent;
            this.recentFilesExplorerBarGroupItem.ExpandHotBorderColor = System.Drawing.Color.Transparent;
            this.recentFilesExplorerBarGroupItem.ExpandHotForeColor = System.Drawing.Color.Transparent;
            this.recentFilesExplorerBarGroupItem.HeaderExpands = false;
            this.recentFilesExplorerBarGroupItem.Name = "recentFilesExplorerBarGroupItem";
            this.recentFilesExplorerBarGroupItem.TitleHotStyle.BackColor = System.Drawing.Color.Transparent;
            this.recentFilesExplorerBarGroupItem.TitleHotStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.recentFilesExplorerBarGroupItem.TitleHotStyle.CornerDiameter = 3;
            this.recentFilesExplorerBarGroupItem.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.recentFilesExplorerBarGroupItem.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.recentFilesExplorerBarGroupItem.TitleHotStyle.Font = new System.Drawing.Font("Trebuchet MS", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recentFilesExplorerBarGroupItem.TitleHotStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.recentFilesExplorerBarGroupItem.TitleStyle.BackColor = System.Drawing.Color.Transparent;
            this.recentFilesExplorerBarGroupItem.TitleStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.recentFilesExplorerBarGroupItem.TitleStyle.CornerDiameter = 3;
            this.recentFilesExplorerBarGroupItem.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.recentFilesExplorerBarGroupItem.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.recentFilesExplorerBarGroupItem.TitleStyle.Font = new System.Drawing.Font("Trebuchet MS", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recentFilesExplorerBarGroupItem.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.recentFilesExplorerBarGroupItem.WordWrapSubItems = false;
            // 
            // MRUListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.recentFilesExplorerBar);
            this.Name = "MRUListControl";
            this.Size = new System.Drawing.Size(220, 154);
            ((System.ComponentModel.ISupportInitialize)(this.recentFilesExplorerBar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
