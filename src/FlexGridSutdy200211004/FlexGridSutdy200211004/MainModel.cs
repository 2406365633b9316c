/*
 * Holds the shared item list, seeded with two items, and opens a grid window built around this
 * same model instance.
 */
using System.Collections.ObjectModel;

namespace FlexGridSutdy200211004
{
    public class MainModel
    {
        public ObservableCollection<Item> ItemList { get; set; } 
            = new ObservableCollection<Item>();

        public MainModel()
        {
            var itemList = new System.Collections.Generic.List<Item>
            {
                new Item(){Id = 1, Order = 1, Title = "AAA"},
                new Item(){Id = 2, Order = 2, Title = "BBB"},
            };

            foreach (var item in itemList)
            {
                ItemList.Add(item);
            }
        }
        
        public void ShowGrid()
        {
            // The sub model keeps a reference to this instance, so the grid window sees the same
            // ItemList.
            SubModel subModel = new SubModel(this);
            SubViewModel subVM = new SubViewModel(subModel);
            SubView subView = new SubView(subVM);
            subView.Show();
        }
    }
}
