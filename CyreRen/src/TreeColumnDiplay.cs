/*
 * Adds column headers to a tree list from a list of column settings, in two parts. Every column
 * before the separator entry is folded into one leading header, and each column after it gets a
 * header of its own. All headers are ToggleColumnHeader objects with the same slide scale style,
 * left-aligned text and visible state.
 */
using System.Collections.Generic;
using RalneTro;
using System.Windows.Forms;

namespace CyreRen
{
    public class TreeColumnDiplay
    {
        /// <summary>
        /// 设置树的列。
        /// </summary>
        public static void SetTreeColumn(TreeListView tree, List<ColumnDisPlay> lstColumnDisPlay)
        {
            // Columns before "列表项分割符" are merged into one header whose text and width are their
            // sums, e.g. widths 80 and 40 give 120.
            if (lstColumnDisPlay == null || lstColumnDisPlay.Count == 0)
            {
                return;
            }
            // iFlag stays 0 when no separator exists, so then every column is merged into the one
            // leading header.
            int iFlag = 0;
            string sStrDisplayText = "";
            int iWidth = 0;
            for (int ii = 0; ii < lstColumnDisPlay.Count; ii++)
            {
                if (lstColumnDisPlay[ii].ColumnName == "列表项分割符")
                {
                    iFlag = ii;
                    break;
                }
                // Texts are joined with no spacer, so columns "A" and "B" give the header text
                // "AB".
                sStrDisplayText += lstColumnDisPlay[ii].ColumnText;
                iWidth += lstColumnDisPlay[ii].Width;

            }
            #region 属性列
            ToggleColumnHeader head = new ToggleColumnHeader();

            head.Hovered = false;
            head.Pressed = false;
            head.ScaleStyle = ColumnScaleStyle.Slide;
            head.Selected = false;
            head.Text = sStrDisplayText;
            head.TextAlign = HorizontalAlignment.Left;
            head.Visible = true;
            head.Width = iWidth;
            // The merged header is always added, even when the separator comes first and the
            // header therefore has empty text and width 0.
            tree.Columns.Add(head);
            #endregion
            #region 属性值插入后的列
            // Columns after the separator get their own headers; when the separator is first
            // (index 0) or absent, none are added.
            if (iFlag > 0)
            {

                // Starting at iFlag + 1 skips the separator entry itself, so it never becomes a
                // header.
                for (int ii = iFlag + 1; ii < lstColumnDisPlay.Count; ii++)
                {
                    sStrDisplayText = lstColumnDisPlay[ii].ColumnText;
                    iWidth = lstColumnDisPlay[ii].Width;
                    ToggleColumnHeader headRight = new ToggleColumnHeader();

                    headRight.Hovered = false;
                    headRight.Pressed = false;
                    headRight.ScaleStyle = ColumnScaleStyle.Slide;
                    headRight.Selected = false;
                    headRight.Text = sStrDisplayText;
                    headRight.TextAlign = HorizontalAlignment.Left;
                    headRight.Visible = true;
                    headRight.Width = iWidth;
                    tree.Columns.Add(headRight);
                }
            }
            #endregion
        }
    }
}
