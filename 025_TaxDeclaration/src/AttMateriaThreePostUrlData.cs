namespace Tax.Declaration
{
    public class AttMateriaThreePostUrlData : BaseModel
    {
        public string activity
        {
            get;
            set;
        }

        public string reportname
        {
            get;
            set;
        }

        public string LinkType
        {
            get;
            set;
        }

        /// <summary>
        /// Declaring this constructor removes the implicit parameterless one, so every instance
        /// needs a DeclareNature argument.
        /// </summary>
        public AttMateriaThreePostUrlData(DeclareNature declareNature)
        {
        }
    }
}
