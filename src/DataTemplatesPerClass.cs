/*
 * Models tree nodes and chooses a display template for each by its runtime type. Item nodes get
 * ItemTemplate; every other object, Container included, gets the hierarchical ContainerTemplate.
 * Container keeps its child nodes in an observable collection that only its own constructor
 * assigns.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace TreeViewTest
{
    public class BaseModel : ViewModelBase
    {
        private string _displayName;
        public string DisplayName
        {
            get { return this._displayName; }
            set
            {
                this._displayName = value;
                // Raises the change notification on every set, even when the new value equals the
                // old one.
                this.OnPropertyChanged("DisplayName");
            }
        }
    }

    public class Item : BaseModel
    {
    }

    public class MyDataTemplateSelector : DataTemplateSelector
    {
        public HierarchicalDataTemplate ContainerTemplate { get; set; }
        public DataTemplate ItemTemplate { get; set; }

        /// <summary>
        /// Anything that is not an Item, including null, falls through to ContainerTemplate; an
        /// unset template property yields null.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is Item)
            {
                return this.ItemTemplate;
            }

            return ContainerTemplate;
        }
    }

    public class Container : BaseModel
    {
        public Container()
        {
            // Because the setter is private and only called here, Children is never null.
            this.Children = new ObservableCollection<object>();
        }

        private ObservableCollection<object> _children;
        public ObservableCollection<object> Children
        {
            get
            {
                return _children;
            }

            private set
            {
                this._children = value;
            }
        }
    }
}
