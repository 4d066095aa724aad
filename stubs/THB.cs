// Stand-in for the THB image library and its TWAIN scanner device: only the members src/ calls.
// It keeps the licence keys it is given and judges none; no scanner is driven.
using System.Collections.Generic;

namespace THB
{
    public class THBImageFactory
    {
        public THBImageEdit CreateTHBImageEdit() => new THBImageEdit();

        public TWAIN.THBImageTwain CreateTHBImageTwain() => new TWAIN.THBImageTwain();
    }

    public class THBImageEdit
    {
        public string License { get; set; }
    }

    public class THBView
    {
        public string License { get; set; }
    }

    public class THBArrayString
    {
        private readonly List<string> items = new List<string>();

        public int GetSize() => items.Count;

        public void SetSize(int size)
        {
            if (size < items.Count) items.RemoveRange(size, items.Count - size);
            while (items.Count < size) items.Add(null);
        }

        public string GetAt(int index) => items[index];

        public void SetAt(int index, string value) => items[index] = value;
    }
}

namespace THB.TWAIN
{
    public interface ITHBTwain
    {
        string License { get; }

        void SetLicense(string key);
    }

    public class THBImageTwain : ITHBTwain
    {
        public ITHBTwain InterfaceITHBTwain => this;

        public string License { get; private set; }

        public void SetLicense(string key) => License = key;
    }
}
