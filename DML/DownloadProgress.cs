namespace DalsaBex.DML
{
    /// <summary>
    /// Where a logger's download stands: the flash pages holding data, the next page to fetch and
    /// whether the download is complete.
    /// </summary>
    public class DownloadProgress
    {
        private bool downloaded;
        private int pageIndex;
        private int pageStart;
        private int totalPages;

        public bool Downloaded
        {
            get { return downloaded; }
            set { downloaded = value; }
        }

        public int PageIndex
        {
            get { return pageIndex; }
            set { pageIndex = value; }
        }

        public int PageStart
        {
            get { return pageStart; }
            set { pageStart = value; }
        }

        public int TotalPages
        {
            get { return totalPages; }
            set { totalPages = value; }
        }

        public void Reset()
        {
            Downloaded = false;
            PageIndex = 0;
            PageStart = 0;
            TotalPages = 0;
        }
    }
}
