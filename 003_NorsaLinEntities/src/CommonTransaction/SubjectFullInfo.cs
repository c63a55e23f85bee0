/*
 * SubjectFullInfo holds a subject's accounting flags together with in-memory tree links, Parent
 * and Children. SubjectTreeHelper.BindTreeLink turns a flat list into that tree by matching each
 * ParentId to another item's Id. It then checks that exactly one root exists and sets Level
 * downward from it. GetAllDescendant walks the finished Children lists. BindTreeLink expects every
 * Parent to still be null, so a list can be bound only once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace NorsaLin.Entities.CommonTransaction
{
    /// <summary>
    /// 科目相关分组实体类
    /// </summary>
    public class SubjectFullInfo :SubjectBasicInfo
    {
        #region 基础数据


        /// <summary>
        /// 层级数，从1开始，如果为0表示文件夹，仅用于系统维护
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// 类别Id
        /// </summary>
        public int TypeId { get; set; }

        /// <summary>
        /// 方向 0借方 1贷方
        /// </summary>
        public int Direct { get; set; }

        /// 如果为False，该科目下还有子科目
        public bool IsLast { get; set; }

        /// 是否附加币种核算
        public bool IsCurrency { get; set; }

        /// 核算币种
        public string Currency { get; set; }

        /// 是否附加数量核算
        public bool IsQuantity { get; set; }

        /// 核算单位
        public string Unit { get; set; }

        /// 是否启用客户核算
        public bool NeedClient { get; set; }

        /// 是否启用供应商核算
        public bool NeedVendor { get; set; }

        /// 是否启用业务员核算
        public bool NeedClerk { get; set; }

        /// 是否启用部门核算
        public bool NeedDepartment { get; set; }

        /// 是否启用产品核算
        public bool NeedProduct { get; set; }

        /// 是否启用项目核算
        public bool NeedProject { get; set; }

        /// 是否启用仓库核算
        public bool NeedStock { get; set; }

        /// <summary>
        /// 是否启用自由项
        /// </summary>
        public bool FreeItem { get; set; }

        /// <summary>
        /// 是否限制结束日期
        /// </summary>
        public bool EndDate { get; set; }

        /// <summary>
        /// 是否现金流量科目
        /// </summary>
        public bool IsCashflow { get; set; }

        /// <summary>
        /// 科目锁定状态
        /// </summary>
        public int LockState { get; set; }


        /// <summary>
        /// 父科目Id序列
        /// </summary>
        public long? ParentId { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDeleted { get; set; }
        #endregion


        #region CustomFields

        /// <summary>
        /// 是否辅助核算科目
        /// </summary>
        public bool IsAuxiliary
        {
            get
            {
                // Only the seven Need flags count here; quantity and currency accounting alone do
                // not make a subject auxiliary.
                return this.NeedClient || this.NeedVendor
                || this.NeedClerk || this.NeedDepartment
                || this.NeedProduct || this.NeedProject || this.NeedStock;
            }
        }

        /// <summary>
        /// 辅助核算类型字典
        /// </summary>
        public Dictionary<string, bool> AuxiliaryDict
        {
            get
            {
                // A new dictionary is built on each read, so changing it does not change the
                // flags. Unlike IsAuxiliary, it also includes Quantity and Currency.
                return new Dictionary<string, bool>()
                {
                    {"Client",this.NeedClient },
                    {"Vendor",this.NeedVendor },
                    {"Clerk",this.NeedClerk },
                    {"Department",this.NeedDepartment },
                    {"Product",this.NeedProduct},
                    {"Project", this.NeedProject },
                    {"Stock", this.NeedStock },
                    {"Quantity",this.IsQuantity },
                    {"Currency",this.IsCurrency }
                };
            }
        }

        /// <summary>
        /// 父科目
        /// </summary>
        public SubjectFullInfo Parent { get; set; }

        /// <summary>
        /// 子科目列表
        /// </summary>
        public List<SubjectFullInfo> Children { get; } = new List<SubjectFullInfo>();

        /// <summary>
        /// 新建子科目
        /// </summary>
        /// <returns></returns>
        public SubjectFullInfo NewChild() {
            SubjectFullInfo info = new SubjectFullInfo();
            // Only this Children list is updated; the new object's Parent and ParentId keep their
            // default values.
            this.Children.Add(info);
            return info;
        }

        /// <summary>
        /// 比较两个数据是否一致（同时为空与空字符串同样视为一致）
        /// </summary>
        /// <param name="prop1"></param>
        /// <param name="prop2"></param>
        /// <returns></returns>
        public static bool IsEqual(string prop1, string prop2)
        {
            // string.Equals already returns true when both are null. The fallback also treats null
            // and "" as equal: IsEqual(null, "") is true, while IsEqual("a", null) is false.
            if (string.Equals(prop1, prop2)) return true;
            else return (string.IsNullOrEmpty(prop1) && string.IsNullOrEmpty(prop2));
        }

        /// <summary>
        /// 获取此科目上的所有子科目
        /// </summary>
        /// <returns></returns>
        public List<SubjectFullInfo> GetAllDescendant()
        {
            // The subject itself is not included, only the subjects below it.
            return getChildren(this);
        }

        /// <summary>
        /// 递归获取所有子孙科目
        /// </summary>
        /// <returns></returns>
        private List<SubjectFullInfo> getChildren(SubjectFullInfo parentSbjct)
        {
            List<SubjectFullInfo> result = new List<SubjectFullInfo>();
            foreach (var ch in parentSbjct.Children)
            {
                result.Add(ch);
                // Each child comes before its own descendants, which gives a depth-first
                // pre-order. For example, a root with children A (which has child A1) and B yields
                // A, A1, B.
                result.AddRange(getChildren(ch));
            }
            return result;
        }
        #endregion
    }

    /// <summary>
    /// 科目树帮助类型
    /// </summary>
    public static class SubjectTreeHelper
    {
        /// <summary>
        /// 绑定父子连接性
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="subjectLst"></param>
        public static void BindTreeLink<T>(List<T> subjectLst) where T : SubjectFullInfo
        {

            // An empty list returns here, before the root check would throw.
            if (subjectLst.Count == 0) return;
            foreach (var sbjct in subjectLst)
            {
                // A Parent that is already set means the list was bound before; binding it again
                // would add duplicate entries to Children.
                if (sbjct.Parent != null)
                {
                    throw new SubjectTreeInitExceptin("科目父子关联已经有构建，无法再次构建");
                }
                // The predicate has a side effect: it adds sbjct to the matching item's Children.
                // FirstOrDefault stops at the first match, so with duplicate Ids only the first
                // one gets the child. If no Id matches, for example when ParentId is null, Parent
                // stays null and the item counts as a root.
                sbjct.Parent = subjectLst.FirstOrDefault(s =>
                {

                    if (s.Id == sbjct.ParentId)
                    {
                        s.Children.Add(sbjct);
                        return true;
                    }
                    else return false;
                });
            }
            // Every item whose Parent is null is a root, and the tree must have exactly one.
            if (subjectLst.Count(s => s.Parent == null) > 1)
            {
                throw new SubjectTreeInitExceptin("生成的科目树有多个根节点");
            }
            else if (subjectLst.Count(s => s.Parent == null) == 0)
            {
                throw new SubjectTreeInitExceptin("生成的科目树没有根节点");
            }
            else
            {
                foreach (var sbjct in subjectLst) {
                    if (sbjct.Parent != null)
                    {
                        // The parent's Level is read as it stands at this point in list order.
                        // With the order root, A (child of root), B (child of A), the levels come
                        // out 0, 1, 2.
                        sbjct.Level = sbjct.Parent.Level + 1;
                    }
                    else {
                        sbjct.Level = 0;
                    }
                }            
            }

        }
    }

    /// <summary>
    /// BindTreeLink throws this exception, with a message, when the list is already bound or has
    /// the wrong number of roots.
    /// </summary>
    public class SubjectTreeInitExceptin : Exception
    {

        public SubjectTreeInitExceptin() { }

        public SubjectTreeInitExceptin(string message) : base(message) { }


    }
}
