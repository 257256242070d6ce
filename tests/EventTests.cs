/*
 * Each test builds its own control, so no sinks carry over between tests. Handlers go on through
 * the control's events to the provider that the ComEventInterface attribute names. The provider
 * advises sinks on the control, and Click and DoubleClick call every advised sink. The lists
 * therefore record which ids reached which handler, and in what order.
 */
namespace SuperGridViewLib.Tests
{
    using System;
    using System.Collections.Generic;
    using Xunit;

    /// <summary>
    /// Runs the library's event provider and sink helpers through the stand-in control, joined as
    /// the runtime joins them: by the ComEventInterface attribute.
    /// </summary>
    public class EventTests
    {
        [Fact]
        public void ItemSelectedHandlerGetsTheIdOfEachClick()
        {
            SuperGridViewControl grid = new SuperGridViewControl();
            List<int> ids = new List<int>();
            grid.ItemSelected += ids.Add;

            grid.Click(12);
            grid.DoubleClick(13);
            grid.Click(7);

            // DoubleClick(13) reaches only ItemDbClick sinks, so 13 is missing here, and the two
            // clicks keep their order: 12, then 7.
            Assert.Equal(new[] { 12, 7 }, ids);
        }

        [Fact]
        public void ItemDbClickHandlerGetsTheIdOfEachDoubleClick()
        {
            SuperGridViewControl grid = new SuperGridViewControl();
            List<int> ids = new List<int>();
            grid.ItemDbClick += ids.Add;

            grid.DoubleClick(12);
            grid.Click(13);
            grid.DoubleClick(7);

            // Click(13) reaches only ItemSelected sinks, so only the two double-click ids, 12 and
            // 7, are recorded.
            Assert.Equal(new[] { 12, 7 }, ids);
        }

        [Fact]
        public void RemovedHandlersGetNothingAndTheOthersKeepGettingTheirIds()
        {
            SuperGridViewControl grid = new SuperGridViewControl();
            List<int> removed = new List<int>();
            List<int> kept = new List<int>();
            _DSuperGridViewEvents_ItemSelectedEventHandler removedSelected = removed.Add;
            // Negating the id lets one list hold both events apart. Click(5) records 5, and
            // DoubleClick(6) records -6.
            _DSuperGridViewEvents_ItemDbClickEventHandler removedDbClick = id => removed.Add(-id);
            grid.ItemSelected += removedSelected;
            grid.ItemDbClick += removedDbClick;
            grid.ItemSelected += kept.Add;
            grid.ItemDbClick += id => kept.Add(-id);

            grid.ItemSelected -= removedSelected;
            grid.ItemDbClick -= removedDbClick;
            grid.Click(5);
            grid.DoubleClick(6);

            Assert.Empty(removed);
            // Only the kept handlers still have sinks after the removals, so the clicks fill kept
            // and leave removed empty.
            Assert.Equal(new[] { 5, -6 }, kept);
        }

        [Fact]
        public void RemovingTakesOneSinkOfTheGivenHandlerOnly()
        {
            SuperGridViewControl grid = new SuperGridViewControl();
            List<int> ids = new List<int>();
            _DSuperGridViewEvents_ItemSelectedEventHandler handler = ids.Add;
            _DSuperGridViewEvents_ItemSelectedEventHandler neverAdded = id => ids.Add(-id);
            grid.ItemSelected -= handler;
            grid.ItemSelected += handler;
            grid.ItemSelected += handler;

            // Two adds and one remove leave one sink of handler. Removing neverAdded takes none,
            // so Click(3) records 3 exactly once.
            grid.ItemSelected -= handler;
            grid.ItemSelected -= neverAdded;
            grid.Click(3);

            Assert.Equal(new[] { 3 }, ids);
        }

        [Fact]
        public void DisposingTheProviderUnadvisesEveryAddedHandler()
        {
            SuperGridViewControl grid = new SuperGridViewControl();
            List<int> ids = new List<int>();
            grid.ItemSelected += ids.Add;
            grid.ItemDbClick += ids.Add;

            // The release of the connection point that follows the Unadvise calls needs COM.
            try
            {
                ((IDisposable)grid.EventProvider).Dispose();
            }
            catch (PlatformNotSupportedException)
            {
            }
            // After Dispose has unadvised both sinks, the control has no sinks left, so neither
            // click reaches a handler.
            grid.Click(1);
            grid.DoubleClick(2);

            Assert.Empty(ids);
        }
    }
}
