/*
 * Holds numbering-rule data that UtilityCostNumber loads and saves: the connector string and the
 * parts, read back sorted by position.
 */
using System.Collections.Generic;

namespace Cost.Model
{
    /// <summary>
    /// 编号规则:各部分按顺序以连接符连接
    /// </summary>
    public class Number
    {
        public string connstr = "";
        public List<Regular> regulars = new List<Regular>();
    }

    /// <summary>
    /// 编号的一个部分:fixtext 自定义文字, increase 自动编号, date 日期
    /// </summary>
    public class Regular
    {
        public string type;
        public string value;
        public int position;

        /// <summary>
        /// Any type other than date or increase, null included, shows as custom text.
        /// </summary>
        public override string ToString()
        {
            switch (type)
            {
                case "date":
                    return "日期";
                case "increase":
                    return "自动编号";
                default:
                    return "自定义文字";
            }
        }
    }
}
