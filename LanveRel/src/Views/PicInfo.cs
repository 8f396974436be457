/*
 * Holds three strings for one picture, a directory, a caption and a large-picture value, each
 * behind a plain property that stores what it is given unchecked.
 */
namespace LanveRel.Views
{
    class PicInfo
    {
        /// <summary>
        /// All three fields stay null until their properties are set.
        /// </summary>
        public PicInfo()
        {

        }

        private string picdir;
        public string picDir
        {
            get { return picdir; }
            set { picdir = value; }
        }
        private string piccaption;
        public string picCaption
        {
            get { return piccaption; }
            set { piccaption = value; }
        }
        private string piclarge;
        public string picLarge
        {
            get { return piclarge; }
            set { piclarge = value; }
        }

    }
}
