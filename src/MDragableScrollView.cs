/*
 * Base for a GUI scroll list that also scrolls by mouse drag. OnGUI stores the height and applies
 * any drag. It then opens the scroll view and calls the subclass hooks, first to set the position
 * and then to draw the contents. The hooks run between BeginScrollView and EndScrollView, so all
 * they draw lands inside the view.
 */
using UnityEngine;

namespace MAssist
{
    public abstract class MDragableScrollView
    {
        protected float itemHeight;
        private GUIStyle style;
        private Color color;
        protected Vector2 _logScrollViewPosition;
        protected float _scrollViewHeight;

        public MDragableScrollView(float itemHeight, GUIStyle style, Color color)
        {
            this.itemHeight = itemHeight;
            this.style = style;
            this.color = color;
        }

        public abstract void GotoEndOfScroll();

        protected abstract void SetScrollViewPosition();

        protected abstract void OnGUIScrollViewInside();

        public void OnGUI(float height)
        {
            _scrollViewHeight = height;
            if (Event.current.type == EventType.MouseDrag)
            {
                // Dragging up gives a negative delta and moves the view down, so a delta of -130
                // raises y by 130.
                _logScrollViewPosition.y -= Event.current.delta.y;
            }
            GUI.backgroundColor = color;
            _logScrollViewPosition = GUILayout.BeginScrollView(_logScrollViewPosition, style, GUILayout.Height(height));
            SetScrollViewPosition();
            OnGUIScrollViewInside();
            GUILayout.EndScrollView();
        }
    }
}
