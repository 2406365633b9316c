/*
 * Wraps the main model, giving the grid window its items.
 */
namespace FlexGridSutdy200211004
{
    public class SubModel
    {
        public MainModel Main { get; }

        public SubModel(MainModel main)
        {
            Main = main;
        }
    }
}
