using System;
using Xunit;

namespace FlexGridSutdy200211004.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void Dispose_EndsTheButtonShowGridSubscription()
        {
            var mainVM = new MainViewModel(new MainModel());

            // Subscribed, the button runs MainModel.ShowGrid, whose window cannot open in a test.
            Assert.ThrowsAny<Exception>(() => mainVM.ButtonShowGrid.Execute());

            mainVM.Dispose();
            // Must now return without throwing, showing the subscription was removed.
            mainVM.ButtonShowGrid.Execute();
        }
    }
}
