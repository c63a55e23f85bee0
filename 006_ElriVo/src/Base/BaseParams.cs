namespace ElriVo.Base
{
    public class BaseParams
    {
        static Themes yp = Themes.White;
        public static Themes Theme
        {
            get { return yp; }
            set { yp = value; }
        }
    }
}
