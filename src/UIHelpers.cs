/*
 * Tree-walking helpers that UCDG uses to turn a mouse position into the enclosing DataGridRow.
 * TryFindFromPoint hit-tests a point, then TryFindParent climbs the tree through GetParentObject,
 * which also handles content elements that have no visual parent. UpdateBindingSources pushes the
 * current values of chosen bound properties back to their sources across a whole visual subtree.
 */
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace SpeakSpeak
{
    /// <summary>
    /// A label and value pair with no behaviour of its own.
    /// </summary>
    internal class VoiceToComboBox
    {
        public string _Label { get; set; }
        public string _Value { get; set; }
    }

    public class UIHelpers
    {
        public static T TryFindParent<T>(DependencyObject child) where T : DependencyObject
        {
            // Returns the nearest ancestor of type T, not counting child itself, or null once the
            // root is passed; each level climbed adds one recursive call.
            DependencyObject parentObject = GetParentObject(child);
            if (parentObject == null)
            {
                return null;
            }
            if (parentObject is T parent)
            {
                return parent;
            }
            return TryFindParent<T>(parentObject);
        }

        public static void UpdateBindingSources(DependencyObject obj, params DependencyProperty[] properties)
        {
            // Properties that have no binding on obj are skipped.
            foreach (DependencyProperty depProp in properties)
            {
                BindingExpression binding = BindingOperations.GetBindingExpression(obj, depProp);
                if (binding != null)
                {
                    binding.UpdateSource();
                }
            }
            // Recurses through every visual descendant, applying the same property list to each.
            int childrenCount = VisualTreeHelper.GetChildrenCount(obj);
            for (int childIndex = 0; childIndex < childrenCount; childIndex++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, childIndex);
                UpdateBindingSources(child, properties);
            }
        }

        private static DependencyObject GetParentObject(DependencyObject child)
        {
            if (child == null) { return null; }
            // Content elements are not Visual or Visual3D, which VisualTreeHelper.GetParent needs,
            // so their content parent is tried first and then their logical Parent.
            if (child is ContentElement contentElement)
            {
                DependencyObject parent = ContentOperations.GetParent(contentElement);
                if (parent != null)
                {
                    return parent;
                }
                FrameworkContentElement fce = contentElement as FrameworkContentElement;
                return fce?.Parent;
            }
            return VisualTreeHelper.GetParent(child);
        }

        public static T TryFindFromPoint<T>(UIElement reference, Point point)
          where T : DependencyObject
        {
            // The point must be in reference's coordinates; InputHitTest returns the topmost
            // element hit there.
            DependencyObject element = reference.InputHitTest(point) as DependencyObject;
            // No hit gives null; a hit that is already a T is returned as is, otherwise its
            // ancestors are searched.
            if (element == null) { return null; }
            else if (element is T) { return (T)element; }
            else { return TryFindParent<T>(element); }
        }
    }
}
