namespace ElriVo.Base
{
    public class BaseParams
    {
        /// <summary>
        /// Default theme; the Theme property neither reads nor writes this field.
        /// </summary>
        static Themes yp = Themes.White;
        public static Themes Theme
        {
            // Always returns the default Themes value, and assignments are discarded.
            get { return default(Themes); }
            set { }
        }
    }
}
