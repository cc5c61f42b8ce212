/*
 * Checks the change-notification rules of the bindable base and of the list item, and the
 * exception wrapper. The assembly attribute here turns off parallel runs for every test in the
 * assembly. The App tests need this because they swap Console.Error and PlatformProvider.Current
 * for the whole process.
 */
using System;
using System.Collections.Generic;
using CaliburnFirst.Common;
using CaliburnFirst.ViewModels;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CaliburnFirst.Tests
{
    public class RulesTests
    {
        /// <summary>
        /// A minimal subclass that calls SetProperty from a public method, so its return value and
        /// its event can be observed.
        /// </summary>
        private class Bindable : BindableBase
        {
            private string _text;

            public bool SetText(string value)
            {
                return SetProperty(ref _text, value, "Text");
            }
        }

        [Fact]
        public void ListeNotifiesOnlyWhenNameOrDetailChanges()
        {
            var item = new Liste();
            var changed = new List<string>();
            item.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // Each property is assigned twice with the same value. Only the first assignment
            // should notify, which gives exactly Name and then Detail.
            item.Name = "Eins";
            item.Name = "Eins";
            item.Detail = "Eins Detail";
            item.Detail = "Eins Detail";

            Assert.Equal(new[] { "Name", "Detail" }, changed);
        }

        [Fact]
        public void SetPropertyStoresAndNotifiesOnlyForANewValue()
        {
            var bindable = new Bindable();
            var changed = new List<string>();
            bindable.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // Trace: null to "a" returns true, "a" to "a" returns false with no event, and "a" to
            // "b" returns true, so two Text events are raised.
            Assert.True(bindable.SetText("a"));
            Assert.False(bindable.SetText("a"));
            Assert.True(bindable.SetText("b"));

            Assert.Equal(new[] { "Text", "Text" }, changed);
        }

        [Fact]
        public void SuspensionManagerExceptionKeepsTheCaughtFailure()
        {
            var caught = new InvalidOperationException();

            // The wrapper must keep the exact caught instance and a fixed message.
            var exception = new SuspensionManagerException(caught);

            Assert.Same(caught, exception.InnerException);
            Assert.Equal("SuspensionManager failed", exception.Message);
        }
    }
}
