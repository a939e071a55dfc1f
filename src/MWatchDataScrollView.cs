/*
 * Draws a vertical scrolling list of watch items. Only the rows inside the visible window are
 * drawn; empty labels of matching height stand in for the rows above and below, so the scroll
 * content keeps its full height. Item height is fixed, and the scroll position and view height
 * come from the base class.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MAssist
{
    public class MWatchDataScrollView : MDragableScrollView
    {
        /// <summary>
        /// 日志表
        /// </summary>
        public List<MWatchItem> itemList = new List<MWatchItem>();

        public MWatchDataScrollView(float itemHeight, GUIStyle style, Color color)
        : base(itemHeight, style, color)
        {
        }

        public override void GotoEndOfScroll()
        {
            // Sets the offset to the total content height. SetScrollViewPosition then clamps it
            // back to the last full page.
            _logScrollViewPosition.y = itemHeight * itemList.Count;
        }

        protected override void SetScrollViewPosition()
        {
            // For example, 50 items of height 20 in a 200-high view give a largest offset of 800.
            float offset = itemList.Count * itemHeight - _scrollViewHeight;
            if ((offset > 0) && (_logScrollViewPosition.y > offset))
            {
                _logScrollViewPosition.y = offset;
            }
        }

        protected override void OnGUIScrollViewInside()
        {
            //只有在显示范围内的日志才显示，其他的按空格处理  
            int topOutSideIndex = Mathf.FloorToInt(_logScrollViewPosition.y / itemHeight);
            if (topOutSideIndex > 0)
            {
                // 顶部不可见处理  
                GUILayout.Label("", GUILayout.Height(itemHeight * topOutSideIndex));
            }
            //可见个数处理         
            int visibleCount = Mathf.CeilToInt(_scrollViewHeight / itemHeight) + 1;

            int bottomOutSideItem = 0;
            // The extra visible row covers an item that is partly shown at the edge. Near the end,
            // the count is cut to the items that remain.
            if (visibleCount > itemList.Count - topOutSideIndex)
            {
                visibleCount = itemList.Count - topOutSideIndex;
            }
            else
            {
                // For example, with 50 items, a top index of 10 and 11 visible rows, 29 rows go
                // into the bottom spacer.
                bottomOutSideItem = itemList.Count - topOutSideIndex - visibleCount;
            }

            try
            {
                for (int i = topOutSideIndex; i < topOutSideIndex + visibleCount; i++)
                {
                    itemList[i].OnGUI();
                }
            }
            catch (System.ArgumentException)
            {
            }


            if (bottomOutSideItem > 0)
            {
                //底部不可见处理  
                GUILayout.Label("", GUILayout.Height(itemHeight * bottomOutSideItem));
            }
        }
    }
}
