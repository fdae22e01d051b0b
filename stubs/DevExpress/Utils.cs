// 替代 DevExpress 控件的自写实现：图像集合、绘制参数与杂项枚举。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>图像流（资源里的序列化图像；没有资源时为 null）。</summary>
    [Serializable]
    public class ImageCollectionStreamer { }

    /// <summary>图像列表：按序号取图；SetKeyName 只记名字。</summary>
    public class Images
    {
        readonly List<Image> list = new List<Image>();
        readonly Dictionary<int, string> keys = new Dictionary<int, string>();
        public int Count => list.Count;
        public Image this[int index] => index >= 0 && index < list.Count ? list[index] : null;
        public void Add(Image image) => list.Add(image);
        public void SetKeyName(int index, string name) => keys[index] = name;
    }

    /// <summary>图像集合组件。</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Size ImageSize { get; set; } = new Size(16, 16);
        /// <summary>
        /// Setting ImageStream loads nothing in this stub and EndInit is empty, so Images holds
        /// only what Add puts there, unlike DevExpress, which fills the collection from the stream.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public Images Images { get; } = new Images();
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>从 ImageCollection 或 ImageList 取第 index 张图，没有则为 null。</summary>
        internal static Image GetImage(object images, int index)
        {
            if (images is ImageCollection c) return c.Images[index];
            if (images is ImageList l && index >= 0 && index < l.Images.Count) return l.Images[index];
            return null;
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ItemHorizontalAlignment { Default, Left, Center, Right, Stretch }
    public enum ItemVerticalAlignment { Default, Top, Center, Bottom, Stretch }
    public enum ItemLocation { Default, Left, Top, Right, Bottom }

    /// <summary>表格行指示器的绘制参数。</summary>
    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public bool IsTopMost { get; set; }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}
