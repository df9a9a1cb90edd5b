/*
 * Hides and reshows the pages of one TabControl while keeping their original order. The
 * constructor snapshots the pages present at that moment. ChangeTabPageVisible addresses pages by
 * their index in that snapshot, removing a page or reinserting it after the visible pages that
 * came before it.
 */
using System.Windows.Forms;

namespace TaltaNex
{
    /// <summary>
    /// タブページの表示・非表示を管理するクラス
    /// 非表示にしたページを覚えておき、元の並び順の位置に戻す
    /// </summary>
    public class TabPageManager
    {
        private TabControl _tabControl;

        private TabPage[] _tabPages;

        public TabPageManager(TabControl tabControl)
        {
            _tabControl = tabControl;
            _tabPages = new TabPage[tabControl.TabPages.Count];
            for (int i = 0; i < _tabPages.Length; i++)
            {
                _tabPages[i] = tabControl.TabPages[i];
            }
        }

        /// <summary>
        /// 元の並び順で index 番目のタブページの表示・非表示を切り替える
        /// </summary>
        /// <param name="index">元の並び順のインデックス</param>
        /// <param name="visible">true:表示 false:非表示</param>
        public void ChangeTabPageVisible(int index, bool visible)
        {
            TabPage page = _tabPages[index];
            // Already in the requested state, so repeating a call changes nothing.
            if (_tabControl.TabPages.Contains(page) == visible)
            {
                return;
            }
            if (!visible)
            {
                _tabControl.TabPages.Remove(page);
                return;
            }
            // 表示中のページのうち、元の並び順で前にあるものの数が挿入位置
            int position = 0;
            // Example: pages 0 to 4 with 1 and 3 hidden; showing 3 counts pages 0 and 2 as
            // visible, so page 3 goes in at position 2.
            for (int i = 0; i < index; i++)
            {
                if (_tabControl.TabPages.Contains(_tabPages[i]))
                {
                    position++;
                }
            }
            _tabControl.TabPages.Insert(position, page);
        }
    }
}
