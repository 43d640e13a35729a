/*
 * Builds a fixed 265×90 skin picker from the subfolders of the application's Skins directory.
 * Loading the control triggers LoadSkin, which collects the qualifying folders and passes them to
 * LoadShadList, which adds one clickable preview PictureBox per folder. Hovering draws a highlight
 * over a preview, and clicking loads that folder's main.jpg into SelectImage. The SelectImage
 * setter raises OnSelectImageChanged, so subscribers receive the chosen full image.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace SharpUI.Share.Controls
{
    internal class ImageThemePanel : UserControl
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // QQImageThemePanel
            // 
            BackColor = System.Drawing.Color.Transparent;
            MaximumSize = new System.Drawing.Size(265, 90);
            MinimumSize = new System.Drawing.Size(265, 90);
            Name = "QQImageThemePanel";
            Size = new System.Drawing.Size(265, 90);
            Load += QQImageThemePanel_Load;
            ResumeLayout(false);
        }
        #endregion

        #region Private Member

        private IContainer components = null;
        public ImageThemePanel()
        {
            InitializeComponent();
        }
        private void QQImageThemePanel_Load(object sender, EventArgs e)
        {
            LoadSkin();
        }
        /// <summary>
        /// If the Skins folder does not exist, the method returns early and the panel stays empty.
        /// </summary>
        private void LoadSkin()
        {
            string strSkinPath = Application.StartupPath + "\\Skins";
            if (!Directory.Exists(strSkinPath))
                return;

            IList<string> shadList = new List<string>(16);
            string[] strArray = Directory.GetDirectories(strSkinPath);//获取Skins下包含的文件夹
            foreach (string strDir in strArray)
            {
                // A folder is listed only if it contains both files, because the tile shows
                // preview.png and a click loads main.jpg.
                if (File.Exists(strDir + "\\preview.png") && File.Exists(strDir + "\\main.jpg"))
                    shadList.Add(strDir);
            }
            LoadShadList(shadList);

        }
        private void LoadShadList(IList<string> shadlist)
        {
            for (int i = 0; i < shadlist.Count; i++)
            {
                PictureBox pic = new PictureBox()
                                     {
                                         Text = shadlist[i],
                                         SizeMode = PictureBoxSizeMode.AutoSize,
                                         Image = Image.FromFile(shadlist[i] + "\\preview.png"),
                                         Tag = shadlist[i] + "\\main.jpg"
                                     };
                // Tiles sit on a 33-pixel grid: a 32-pixel width plus one pixel of spacing, offset
                // by one. For example, i = 3 gives Left = 96 + 1 + 3 = 100 on the row at Top 1,
                // and i = 9 gives Left = 34 on the row at Top 46.
                if (i < 8)
                {
                    pic.Left = (i * 32) + 1 + i;
                    pic.Top = 1;
                }
                else
                {
                    pic.Left = ((i - 8) * 32) + 1 + (i - 8);
                    pic.Top = 46;
                }
                // The highlight is painted straight onto the control's surface rather than through
                // Paint, so it lasts only until the next repaint.
                pic.MouseEnter += (sender, e) =>
                                      {
                                          using (Graphics g = pic.CreateGraphics())
                                          {
                                              g.DrawImage(Resource.ImageThemeHighLigh,
                                                          new Rectangle(0, 0, 32, 43), 0,
                                                          0, 32, 43, GraphicsUnit.Pixel);
                                              g.Dispose();
                                          }
                                      };
                // Invalidating makes the control repaint its image, which erases the hover
                // highlight.
                pic.MouseLeave += (sender, e) => pic.Invalidate();
                pic.MouseClick += (sender, e) =>
                                      {
                                          // Image.FromFile returns a new Image on every call, so
                                          // clicking the same tile again still passes the setter's
                                          // reference check and raises the event again.
                                          SelectImage = Image.FromFile(pic.Tag.ToString());
                                      };
                Controls.Add(pic);
            }
        }

        #endregion

        #region Public Event

        public delegate void SelectImageChangedEventHander(object sender, EventArgs e);
        public event SelectImageChangedEventHander OnSelectImageChanged;
        protected virtual void SelectImageChanged(EventArgs e)
        {
            if (OnSelectImageChanged != null) OnSelectImageChanged(this, e);
        }

        #endregion

        #region Public Property

        private Image _selectImage;
        public Image SelectImage
        {
            get { return _selectImage; }
            private set
            {
                // This compares references, not pixels, so only assigning the very same Image
                // object is ignored.
                if (_selectImage == value) return;

                _selectImage = value;
                // With no subscribers, the new image is still stored and only the notification is
                // skipped.
                if (OnSelectImageChanged == null) return;
                SelectImageChanged(new EventArgs());
            }
        }

        #endregion
    }
}
