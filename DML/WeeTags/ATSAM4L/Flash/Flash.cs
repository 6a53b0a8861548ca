using System.Collections.Generic;
using System.Linq;

namespace DalsaBex.DML.WeeTags.ATSAM4L.Flash
{
    /// <summary>
    /// A WeeTag's flash memory as far as it was downloaded: pages in page order.
    /// </summary>
    public class Flash
    {
        private List<Page> pages = new List<Page>();

        public List<Page> Pages
        {
            get { return pages; }
        }

        /// <summary>
        /// All samples in page order, 256 per page.
        /// </summary>
        public IEnumerable<Data> Data
        {
            get { return pages.SelectMany(p => p.Data); }
        }
    }

    /// <summary>
    /// One page received over RFID in 32 numbered parts: 8 samples each for a data page, 16
    /// characters each for a user page.
    /// </summary>
    public class Page
    {
        public const int NbrParts = 32;

        private int index;
        private Part[] parts;

        public Page(int index)
        {
            this.index = index;
            parts = Enumerable.Range(0, NbrParts).Select(i => new Part(i)).ToArray();
        }

        public Page(Page page)
        {
            index = page.Index;
            parts = page.Parts.Select(p => new Part(p)).ToArray();
        }

        public int Index
        {
            get { return index; }
        }

        public Part[] Parts
        {
            get { return parts; }
        }

        public bool PartsReceived
        {
            get { return parts.All(p => p.Received); }
        }

        /// <summary>
        /// The text of a user page, up to the erased memory (0xFF) or a NUL.
        /// </summary>
        public string PageUser
        {
            get { return new string(parts.SelectMany(p => p.Chars).TakeWhile(c => c != 'ÿ' && c != '\0').ToArray()); }
        }

        public IEnumerable<Data> Data
        {
            get { return parts.SelectMany(p => p.Data); }
        }

        public void setPart(int partIndex, char[] chars)
        {
            parts[partIndex] = new Part(partIndex, chars, new Data[0]);
        }

        public void setPart(int partIndex, Data[] data)
        {
            parts[partIndex] = new Part(partIndex, new char[0], data);
        }

        public void Clear()
        {
            parts = Enumerable.Range(0, NbrParts).Select(i => new Part(i)).ToArray();
        }
    }

    /// <summary>
    /// One received slice of a page.
    /// </summary>
    public class Part
    {
        public const int NbrData = 8;

        private int index;
        private bool received;
        private char[] chars;
        private Data[] data;

        public Part(int index)
        {
            this.index = index;
            chars = new char[0];
            data = new Data[0];
        }

        public Part(int index, char[] chars, Data[] data)
        {
            this.index = index;
            this.chars = chars;
            this.data = data;
            received = true;
        }

        public Part(Part part)
        {
            index = part.Index;
            received = part.Received;
            chars = part.Chars;
            data = part.data;
        }

        public int Index
        {
            get { return index; }
        }

        public bool Received
        {
            get { return received; }
        }

        public char[] Chars
        {
            get { return chars; }
        }

        /// <summary>
        /// Always 8 samples, so every page gives 256; a part not received gives empty samples.
        /// </summary>
        public IEnumerable<Data> Data
        {
            get { return data.Concat(Enumerable.Range(0, NbrData).Select(i => new Data())).Take(NbrData); }
        }
    }
}
