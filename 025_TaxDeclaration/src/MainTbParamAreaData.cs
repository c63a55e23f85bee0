
/*
 * Holds forty string slots, ParamValue1 through ParamValue40, on a BaseModel subclass, each tagged
 * with the HtmlTagName attribute as an input element. The class has no logic of its own: callers
 * fill the slots by property, and any code that reads the HtmlTagName attribute sees every slot as
 * the same kind of element.
 */
namespace Tax.Declaration
{
    public class MainTbParamAreaData : BaseModel
    {
        /// <summary>
        /// Every slot carries this same attribute with ElementTypeEnum.input, so a slot added here
        /// should carry it too, to be treated like the others by whatever reads the tag.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue1 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue3 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue5 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue6 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue7 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue8 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue9 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue10 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue11 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue12 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue13 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue14 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue15 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue16 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue17 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue18 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue19 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue20 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue21 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue22 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue23 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue24 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue25 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue26 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue27 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue28 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue29 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue30 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue31 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue32 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue33 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue34 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue35 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue36 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue37 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue38 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue39 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string ParamValue40 { get; set; }

        /// <summary>
        /// The constructor sets nothing and no property has an initializer, so each ParamValue
        /// starts as null, not as an empty string, until a caller assigns it.
        /// </summary>
        public MainTbParamAreaData()
        {
        }
    }
}
