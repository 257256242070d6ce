namespace SuperGridViewLib.Example
{
    using System;

    /// <summary>
    /// Adds a handler for each event on the stand-in control, clicks and double-clicks a few ids,
    /// then removes the ItemSelected handler: the last click prints nothing.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            SuperGridViewControl grid = new SuperGridViewControl();
            _DSuperGridViewEvents_ItemSelectedEventHandler onSelected = id => Console.WriteLine("ItemSelected " + id);
            grid.ItemSelected += onSelected;
            grid.ItemDbClick += id => Console.WriteLine("ItemDbClick " + id);

            grid.Click(12);
            grid.DoubleClick(12);
            grid.Click(7);

            grid.ItemSelected -= onSelected;
            grid.Click(30);
        }
    }
}
