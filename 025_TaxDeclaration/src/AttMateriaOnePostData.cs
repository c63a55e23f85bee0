/*
 * Holds the entries of one materials page as strings, in numbered groups from 8 to 29, each
 * running from Item5 up to at most Item18. Every entry that accepts input is a property that reads
 * and writes its own private field, with no parsing or checks. The other entries have only a
 * getter and are rebuilt from the group's other properties on every read: Item13 hands the odd
 * cells 5, 7, 9 and 11 to Comm.SumA, Item14 the even cells 6, 8, 10 and 12, Item15 the pair Item13
 * and Item14, and Item17 goes through Comm.Calc over Comm.Sub of the Comm.ClnDecimal forms of
 * Item15 and Item16. Nothing is cached, so a derived entry is built from the fields as they stand
 * when it is read, and no call order is needed. Which entries are derived changes from group to
 * group, and the field set on each declaration line shows what can be assigned.
 */
namespace Tax.Declaration {
    /// <summary>
    /// 提交的材料一页面的模型
    /// </summary>
    [DspIndex(3)]
    public class AttMateriaOnePostData : BaseModel {
        /// <summary>
        /// Only entries that can be set have a backing field. An entry with no field here is either a
        /// computed total of its group or has no property at all: Item13 = 5+7+9+11 (column 9),
        /// Item14 = 6+8+10+12 (column 10), Item15 = 13+14 (column 11), Item17 = 15-16 (column 13).
        /// Group 8 has no Item17 or Item18.
        /// </summary>
        private string group8Item5, group8Item6, group8Item7, group8Item8, group8Item9, group8Item10, group8Item11, group8Item12, group8Item15, group8Item16;
        /// <summary>
        /// Group 9 has fields for Items 16 and 18; Items 13, 14, 15 and 17 are computed. Most groups
        /// follow this same pattern.
        /// </summary>
        private string group9Item5, group9Item6, group9Item7, group9Item8, group9Item9, group9Item10, group9Item11, group9Item12, group9Item16, group9Item18;
        /// <summary>
        /// Group 10 declares fields for Items 5 to 12 only. Item13 and Item14 are computed, and there
        /// are no properties past Item14.
        /// </summary>
        private string group10Item5, group10Item6, group10Item7, group10Item8, group10Item9, group10Item10, group10Item11, group10Item12;
        /// <summary>
        /// Group 11 has a field only for Items 5 to 12, 16 and 18, the same set as group 9, so its
        /// Items 13, 14, 15 and 17 exist only as getters. A field added here for a derived entry
        /// would go unread until that entry's getter returned it.
        /// </summary>
        private string group11Item5, group11Item6, group11Item7, group11Item8, group11Item9, group11Item10, group11Item11, group11Item12, group11Item16, group11Item18;
        /// <summary>
        /// Group 12 declares the same field set as groups 9 and 11, so its Items 13, 14, 15 and 17
        /// have no storage of their own.
        /// </summary>
        private string group12Item5, group12Item6, group12Item7, group12Item8, group12Item9, group12Item10, group12Item11, group12Item12, group12Item16, group12Item18;
        /// <summary>
        /// Group 13 has a field for every entry from Item5 to Item18. It is one of the two groups
        /// with no computed entries; the other is group 20.
        /// </summary>
        private string group13Item5, group13Item6, group13Item7, group13Item8, group13Item9, group13Item10, group13Item11, group13Item12, group13Item13, group13Item14, group13Item15, group13Item16, group13Item17, group13Item18;
        /// <summary>
        /// Group 14 stores Items 5 to 14, 16 and 18. Item13 and Item14 are stored here, so the
        /// Item15 built from them follows what a caller assigned to those two entries and not cells
        /// 5 to 12.
        /// </summary>
        private string group14Item5, group14Item6, group14Item7, group14Item8, group14Item9, group14Item10, group14Item11, group14Item12, group14Item13, group14Item14, group14Item16, group14Item18;
        /// <summary>
        /// Group 15 stores Items 5 to 12 and 15 to 18, so only Item13 and Item14 lack a field. Its
        /// Item15 and Item17 hold whatever was last assigned and are not kept in step with any
        /// other entry.
        /// </summary>
        private string group15Item5, group15Item6, group15Item7, group15Item8, group15Item9, group15Item10, group15Item11, group15Item12, group15Item15, group15Item16, group15Item17, group15Item18;
        /// <summary>
        /// Group 16 has the same field set as group 15: every item except Item13 and Item14.
        /// </summary>
        private string group16Item5, group16Item6, group16Item7, group16Item8, group16Item9, group16Item10, group16Item11, group16Item12, group16Item15, group16Item16, group16Item17, group16Item18;
        /// <summary>
        /// Group 29's fields sit between those of groups 16 and 17, and its properties appear in
        /// the same order. The set matches group 9: Items 5 to 12, 16 and 18.
        /// </summary>
        private string group29Item5, group29Item6, group29Item7, group29Item8, group29Item9, group29Item10, group29Item11, group29Item12, group29Item16, group29Item18;
        /// <summary>
        /// Groups 17 and 18 store the same entries as group 15, every item except Item13 and
        /// Item14.
        /// </summary>
        private string group17Item5, group17Item6, group17Item7, group17Item8, group17Item9, group17Item10, group17Item11, group17Item12, group17Item15, group17Item16, group17Item17, group17Item18;
        /// <summary>
        /// Same field set as group 17, so Item13 and Item14 are the only derived entries of group
        /// 18.
        /// </summary>
        private string group18Item5, group18Item6, group18Item7, group18Item8, group18Item9, group18Item10, group18Item11, group18Item12, group18Item15, group18Item16, group18Item17, group18Item18;
        /// <summary>
        /// Group 19 stores Items 5 to 12, 16 and 18, the same set as group 9.
        /// </summary>
        private string group19Item5, group19Item6, group19Item7, group19Item8, group19Item9, group19Item10, group19Item11, group19Item12, group19Item16, group19Item18;
        /// <summary>
        /// Groups 26, 27 and 28 each store Items 5 to 12, 16 and 18, like group 9, so each derives
        /// Items 13, 14, 15 and 17.
        /// </summary>
        private string group26Item5, group26Item6, group26Item7, group26Item8, group26Item9, group26Item10, group26Item11, group26Item12, group26Item16, group26Item18;
        /// <summary>
        /// Same field set as group 26.
        /// </summary>
        private string group27Item5, group27Item6, group27Item7, group27Item8, group27Item9, group27Item10, group27Item11, group27Item12, group27Item16, group27Item18;
        /// <summary>
        /// Same field set as groups 26 and 27.
        /// </summary>
        private string group28Item5, group28Item6, group28Item7, group28Item8, group28Item9, group28Item10, group28Item11, group28Item12, group28Item16, group28Item18;
        /// <summary>
        /// Group 20 is the other group with a field for every entry from Item5 to Item18. None of
        /// its properties is computed.
        /// </summary>
        private string group20Item5, group20Item6, group20Item7, group20Item8, group20Item9, group20Item10, group20Item11, group20Item12, group20Item13, group20Item14, group20Item15, group20Item16, group20Item17, group20Item18;
        /// <summary>
        /// Group 21 stores Items 5 to 14, 16 and 18, the same set as group 14, so its Item15 reads
        /// the stored Item13 and Item14.
        /// </summary>
        private string group21Item5, group21Item6, group21Item7, group21Item8, group21Item9, group21Item10, group21Item11, group21Item12, group21Item13, group21Item14, group21Item16, group21Item18;
        /// <summary>
        /// Group 22 stores everything from Item5 to Item18 except Item13. Its Item15 and Item17 are
        /// therefore plain stored values, with no link to Item13 or Item16.
        /// </summary>
        private string group22Item5, group22Item6, group22Item7, group22Item8, group22Item9, group22Item10, group22Item11, group22Item12, group22Item14, group22Item15, group22Item16, group22Item17, group22Item18;
        /// <summary>
        /// Group 23 stores Items 5 to 12, 14, 16 and 18. Item14 has a field of its own, so the
        /// Item15 built from it combines a derived Item13 with a stored Item14.
        /// </summary>
        private string group23Item5, group23Item6, group23Item7, group23Item8, group23Item9, group23Item10, group23Item11, group23Item12, group23Item14, group23Item16, group23Item18;
        /// <summary>
        /// Same field set as group 22, so Item13 is the only entry without storage.
        /// </summary>
        private string group24Item5, group24Item6, group24Item7, group24Item8, group24Item9, group24Item10, group24Item11, group24Item12, group24Item14, group24Item15, group24Item16, group24Item17, group24Item18;
        /// <summary>
        /// Same field set as group 23, so Items 13, 15 and 17 are the entries without storage.
        /// </summary>
        private string group25Item5, group25Item6, group25Item7, group25Item8, group25Item9, group25Item10, group25Item11, group25Item12, group25Item14, group25Item16, group25Item18;

        #region 为网页中设置数据准备的属性
        /// <summary>
        /// 变更事项申请书（原件）
        /// </summary>
        public string Group8Item5 { get { return group8Item5; } set { group8Item5 = value; } }
        /// <summary>
        /// Group 8's cells 5 to 12 are plain pass-throughs with no parsing or checks. Whatever
        /// string is assigned is exactly what the derived Item13 and Item14 hand to Comm.SumA.
        /// </summary>
        public string Group8Item6 { get { return group8Item6; } set { group8Item6 = value; } }
        public string Group8Item7 { get { return group8Item7; } set { group8Item7 = value; } }
        public string Group8Item8 { get { return group8Item8; } set { group8Item8 = value; } }
        public string Group8Item9 { get { return group8Item9; } set { group8Item9 = value; } }
        public string Group8Item10 { get { return group8Item10; } set { group8Item10 = value; } }
        public string Group8Item11 { get { return group8Item11; } set { group8Item11 = value; } }
        public string Group8Item12 { get { return group8Item12; } set { group8Item12 = value; } }
        /// <summary>
        /// Computed from the group's cells, so it has no setter. Group 8 is one of only two groups
        /// without Item17 and Item18, so its last entry is Item16.
        /// </summary>
        public string Group8Item13 { get { return Comm.SumA(new string[] { Group8Item5, Group8Item7, Group8Item9, Group8Item11 }); } }
        /// <summary>
        /// Hands the even cells 6, 8, 10 and 12 to Comm.SumA, while Item13 above takes the odd
        /// ones. With no setter and no field it is rebuilt on every read, so assigning Group8Item8
        /// changes the next read of this entry.
        /// </summary>
        public string Group8Item14 { get { return Comm.SumA(new string[] { Group8Item6, Group8Item8, Group8Item10, Group8Item12 }); } }
        /// <summary>
        /// In group 8, Item15 and Item16 can be set after the two computed entries.
        /// </summary>
        public string Group8Item15 { get { return group8Item15; } set { group8Item15 = value; } }
        /// <summary>
        /// Stored as assigned. No getter in group 8 reads Item15 or Item16, so neither follows the
        /// cells or the derived entries.
        /// </summary>
        public string Group8Item16 { get { return group8Item16; } set { group8Item16 = value; } }

        /// <summary>
        /// 变更备注和其他
        /// </summary>
        public string Group9Item5 { get { return group9Item5; } set { group9Item5 = value; } }
        /// <summary>
        /// Cells 5 to 12 of group 9 are stored as given. Each read of Item17 reads all eight of
        /// them again, through Item15, then Item13 and Item14.
        /// </summary>
        public string Group9Item6 { get { return group9Item6; } set { group9Item6 = value; } }
        public string Group9Item7 { get { return group9Item7; } set { group9Item7 = value; } }
        public string Group9Item8 { get { return group9Item8; } set { group9Item8 = value; } }
        public string Group9Item9 { get { return group9Item9; } set { group9Item9 = value; } }
        public string Group9Item10 { get { return group9Item10; } set { group9Item10 = value; } }
        public string Group9Item11 { get { return group9Item11; } set { group9Item11 = value; } }
        public string Group9Item12 { get { return group9Item12; } set { group9Item12 = value; } }
        /// <summary>
        /// Group 9 computes Items 13, 14, 15 and 17, while Items 16 and 18 stay settable.
        /// Groups 11, 12, 19, 26, 27, 28 and 29 repeat this set of computed entries.
        /// </summary>
        public string Group9Item13 { get { return Comm.SumA(new string[] { Group9Item5, Group9Item7, Group9Item9, Group9Item11 }); } }
        /// <summary>
        /// The even cells go here and the odd cells go to Item13, so no cell feeds both entries.
        /// </summary>
        public string Group9Item14 { get { return Comm.SumA(new string[] { Group9Item6, Group9Item8, Group9Item10, Group9Item12 }); } }
        /// <summary>
        /// Passes the two derived entries rather than the eight cells, so reading it first runs
        /// both getters above. Trace: assigning "2" to Group9Item7 changes the second string Item13
        /// passes to Comm.SumA, and with it the first string this getter passes.
        /// </summary>
        public string Group9Item15 { get { return Comm.SumA(new string[] { Group9Item13, Group9Item14 }); } }
        /// <summary>
        /// Stored. Its only reader is Item17, which takes it as the second operand after Item15,
        /// and it plays no part in Items 13 to 15.
        /// </summary>
        public string Group9Item16 { get { return group9Item16; } set { group9Item16 = value; } }
        /// <summary>
        /// Item17 is computed here, but Item18 just below keeps its own field and setter.
        /// </summary>
        public string Group9Item17 { get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(Group9Item15), Comm.ClnDecimal(Group9Item16)); }); } }
        /// <summary>
        /// 备注，其它说明
        /// </summary>
        public string Group9Item18 { get { return group9Item18; } set { group9Item18 = value; } }

        /// <summary>
        /// 变更经营范围申请书（原件）
        /// </summary>
        public string Group10Item5 { get { return group10Item5; } set { group10Item5 = value; } }
        /// <summary>
        /// Group 10 stores only cells 5 to 12, and these eight fields are the only state behind its
        /// two derived entries.
        /// </summary>
        public string Group10Item6 { get { return group10Item6; } set { group10Item6 = value; } }
        public string Group10Item7 { get { return group10Item7; } set { group10Item7 = value; } }
        public string Group10Item8 { get { return group10Item8; } set { group10Item8 = value; } }
        public string Group10Item9 { get { return group10Item9; } set { group10Item9 = value; } }
        public string Group10Item10 { get { return group10Item10; } set { group10Item10 = value; } }
        public string Group10Item11 { get { return group10Item11; } set { group10Item11 = value; } }
        public string Group10Item12 { get { return group10Item12; } set { group10Item12 = value; } }
        /// <summary>
        /// Group 10 ends at Item14, and both of its last two entries are computed.
        /// </summary>
        public string Group10Item13 { get { return Comm.SumA(new string[] { Group10Item5, Group10Item7, Group10Item9, Group10Item11 }); } }
        /// <summary>
        /// Even cells 6, 8, 10 and 12, rebuilt on every read. No entry reads this value back, since
        /// group 10 has no Item15.
        /// </summary>
        public string Group10Item14 { get { return Comm.SumA(new string[] { Group10Item6, Group10Item8, Group10Item10, Group10Item12 }); } }

        /// <summary>
        /// 变更注册资本申请书（原件）
        /// </summary>
        public string Group11Item5 { get { return group11Item5; } set { group11Item5 = value; } }
        /// <summary>
        /// Group 11 cells, stored as assigned and read again by Item13 or Item14 each time either
        /// one is requested.
        /// </summary>
        public string Group11Item6 { get { return group11Item6; } set { group11Item6 = value; } }
        public string Group11Item7 { get { return group11Item7; } set { group11Item7 = value; } }
        public string Group11Item8 { get { return group11Item8; } set { group11Item8 = value; } }
        public string Group11Item9 { get { return group11Item9; } set { group11Item9 = value; } }
        public string Group11Item10 { get { return group11Item10; } set { group11Item10 = value; } }
        public string Group11Item11 { get { return group11Item11; } set { group11Item11 = value; } }
        public string Group11Item12 { get { return group11Item12; } set { group11Item12 = value; } }
        /// <summary>
        /// These are the same computed entries as in group 9: Items 13, 14, 15 and 17. Only Items
        /// 16 and 18 remain settable after Item12.
        /// </summary>
        public string Group11Item13 { get { return Comm.SumA(new string[] { Group11Item5, Group11Item7, Group11Item9, Group11Item11 }); } }
        /// <summary>
        /// Even cells of group 11, passed in the same order as every other derived Item14.
        /// </summary>
        public string Group11Item14 { get { return Comm.SumA(new string[] { Group11Item6, Group11Item8, Group11Item10, Group11Item12 }); } }
        /// <summary>
        /// Built from the two derived getters above, so one read of Item15 reads all eight cells 5
        /// to 12 of group 11.
        /// </summary>
        public string Group11Item15 { get { return Comm.SumA(new string[] { Group11Item13, Group11Item14 }); } }
        /// <summary>
        /// Stored, and the second operand of Item17 below.
        /// </summary>
        public string Group11Item16 { get { return group11Item16; } set { group11Item16 = value; } }
        /// <summary>
        /// Item15 and Item16 each pass through Comm.ClnDecimal before Comm.Sub, with Item15 first.
        /// The Sub call sits inside an anonymous delegate handed to Comm.Calc, so it runs only if
        /// and when Calc invokes that delegate. One read here walks Item15, then Item13 and Item14,
        /// then cells 5 to 12, and finally the stored Item16.
        /// </summary>
        public string Group11Item17 { get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(Group11Item15), Comm.ClnDecimal(Group11Item16)); }); } }
        /// <summary>
        /// Stored. No derived entry in group 11 reads Item18.
        /// </summary>
        public string Group11Item18 { get { return group11Item18; } set { group11Item18 = value; } }

        /// <summary>
        /// 企业营业执照（复印件）
        /// </summary>
        public string Group12Item5 { get { return group12Item5; } set { group12Item5 = value; } }
        /// <summary>
        /// Group 12 cells, plain storage that feeds Item13 and Item14.
        /// </summary>
        public string Group12Item6 { get { return group12Item6; } set { group12Item6 = value; } }
        public string Group12Item7 { get { return group12Item7; } set { group12Item7 = value; } }
        public string Group12Item8 { get { return group12Item8; } set { group12Item8 = value; } }
        public string Group12Item9 { get { return group12Item9; } set { group12Item9 = value; } }
        public string Group12Item10 { get { return group12Item10; } set { group12Item10 = value; } }
        public string Group12Item11 { get { return group12Item11; } set { group12Item11 = value; } }
        public string Group12Item12 { get { return group12Item12; } set { group12Item12 = value; } }
        /// <summary>
        /// The computed entries match group 9 again. In this group only Items 16 and 18 accept a
        /// value after Item12.
        /// </summary>
        public string Group12Item13 { get { return Comm.SumA(new string[] { Group12Item5, Group12Item7, Group12Item9, Group12Item11 }); } }
        /// <summary>
        /// Even cells of group 12, rebuilt on every read.
        /// </summary>
        public string Group12Item14 { get { return Comm.SumA(new string[] { Group12Item6, Group12Item8, Group12Item10, Group12Item12 }); } }
        /// <summary>
        /// Reads the derived Item13 and Item14 and hands both to Comm.SumA.
        /// </summary>
        public string Group12Item15 { get { return Comm.SumA(new string[] { Group12Item13, Group12Item14 }); } }
        /// <summary>
        /// Stored. Item17 reads it after Item15.
        /// </summary>
        public string Group12Item16 { get { return group12Item16; } set { group12Item16 = value; } }
        /// <summary>
        /// Same Comm.Calc chain as group 11: ClnDecimal of Item15 and of Item16, then Comm.Sub
        /// inside the delegate. Assigning Group12Item16 changes the next read of this entry without
        /// touching Items 13 to 15.
        /// </summary>
        public string Group12Item17 { get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(Group12Item15), Comm.ClnDecimal(Group12Item16)); }); } }
        /// <summary>
        /// Stored. No derived entry reads it.
        /// </summary>
        public string Group12Item18 { get { return group12Item18; } set { group12Item18 = value; } }

        /// <summary>
        /// 企业报告表（原件）
        /// </summary>
        public string Group13Item5 { get { return group13Item5; } set { group13Item5 = value; } }
        /// <summary>
        /// Group 13 entries are all plain storage, and nothing in this group calls Comm.
        /// </summary>
        public string Group13Item6 { get { return group13Item6; } set { group13Item6 = value; } }
        public string Group13Item7 { get { return group13Item7; } set { group13Item7 = value; } }
        public string Group13Item8 { get { return group13Item8; } set { group13Item8 = value; } }
        public string Group13Item9 { get { return group13Item9; } set { group13Item9 = value; } }
        public string Group13Item10 { get { return group13Item10; } set { group13Item10 = value; } }
        public string Group13Item11 { get { return group13Item11; } set { group13Item11 = value; } }
        public string Group13Item12 { get { return group13Item12; } set { group13Item12 = value; } }
        /// <summary>
        /// Stored, not derived, so assigning cells 5, 7, 9 or 11 leaves this value as it was.
        /// </summary>
        public string Group13Item13 { get { return group13Item13; } set { group13Item13 = value; } }
        public string Group13Item14 { get { return group13Item14; } set { group13Item14 = value; } }
        /// <summary>
        /// Stored, and not tied to Item13 or Item14.
        /// </summary>
        public string Group13Item15 { get { return group13Item15; } set { group13Item15 = value; } }
        public string Group13Item16 { get { return group13Item16; } set { group13Item16 = value; } }
        /// <summary>
        /// Stored, and not tied to Item15 or Item16.
        /// </summary>
        public string Group13Item17 { get { return group13Item17; } set { group13Item17 = value; } }
        public string Group13Item18 { get { return group13Item18; } set { group13Item18 = value; } }

        /// <summary>
        /// 变更经营期限申请书原件
        /// </summary>
        public string Group14Item5 { get { return group14Item5; } set { group14Item5 = value; } }
        /// <summary>
        /// Group 14 cells 5 to 12 are stored as given. Item15 reads Item13 and Item14 directly, so
        /// these cells feed no derived entry in this group.
        /// </summary>
        public string Group14Item6 { get { return group14Item6; } set { group14Item6 = value; } }
        public string Group14Item7 { get { return group14Item7; } set { group14Item7 = value; } }
        public string Group14Item8 { get { return group14Item8; } set { group14Item8 = value; } }
        public string Group14Item9 { get { return group14Item9; } set { group14Item9 = value; } }
        public string Group14Item10 { get { return group14Item10; } set { group14Item10 = value; } }
        public string Group14Item11 { get { return group14Item11; } set { group14Item11 = value; } }
        public string Group14Item12 { get { return group14Item12; } set { group14Item12 = value; } }
        /// <summary>
        /// Group 14 keeps Item13 and Item14 settable, which most groups do not. It computes only
        /// Item15 and Item17.
        /// </summary>
        public string Group14Item13 { get { return group14Item13; } set { group14Item13 = value; } }
        /// <summary>
        /// Stored, and the second string that Item15 passes to Comm.SumA.
        /// </summary>
        public string Group14Item14 { get { return group14Item14; } set { group14Item14 = value; } }
        /// <summary>
        /// Item15 and Item17 are the only computed entries in group 14. Item16 and Item18 keep their
        /// setters.
        /// </summary>
        public string Group14Item15 { get { return Comm.SumA(new string[] { Group14Item13, Group14Item14 }); } }
        /// <summary>
        /// Stored, and the second operand of Item17.
        /// </summary>
        public string Group14Item16 { get { return group14Item16; } set { group14Item16 = value; } }
        /// <summary>
        /// Follows the group 11 Item17 chain, but here Item15 reads the stored Item13 and Item14,
        /// so one read touches only three fields: Item13, Item14 and Item16.
        /// </summary>
        public string Group14Item17 { get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(Group14Item15), Comm.ClnDecimal(Group14Item16)); }); } }
        /// <summary>
        /// Stored. No derived entry reads it.
        /// </summary>
        public string Group14Item18 { get { return group14Item18; } set { group14Item18 = value; } }

        /// <summary>
        /// 变更企业类型申请书原件
        /// </summary>
        public string Group15Item5 { get { return group15Item5; } set { group15Item5 = value; } }
        /// <summary>
        /// Group 15 cells, stored as assigned. The odd ones feed Item13 and the even ones feed
        /// Item14.
        /// </summary>
        public string Group15Item6 { get { return group15Item6; } set { group15Item6 = value; } }
        public string Group15Item7 { get { return group15Item7; } set { group15Item7 = value; } }
        public string Group15Item8 { get { return group15Item8; } set { group15Item8 = value; } }
        public string Group15Item9 { get { return group15Item9; } set { group15Item9 = value; } }
        public string Group15Item10 { get { return group15Item10; } set { group15Item10 = value; } }
        public string Group15Item11 { get { return group15Item11; } set { group15Item11 = value; } }
        public string Group15Item12 { get { return group15Item12; } set { group15Item12 = value; } }
        /// <summary>
        /// Groups 15 to 18 compute only Item13 and Item14. Items 15 to 18 all have fields and setters.
        /// </summary>
        public string Group15Item13 { get { return Comm.SumA(new string[] { Group15Item5, Group15Item7, Group15Item9, Group15Item11 }); } }
        /// <summary>
        /// Even cells 6, 8, 10 and 12, rebuilt on every read. No entry in group 15 reads this value
        /// back.
        /// </summary>
        public string Group15Item14 { get { return Comm.SumA(new string[] { Group15Item6, Group15Item8, Group15Item10, Group15Item12 }); } }
        /// <summary>
        /// From here to Item18, every entry in group 15 can be set, unlike the groups that compute
        /// Item15 and Item17.
        /// </summary>
        public string Group15Item15 { get { return group15Item15; } set { group15Item15 = value; } }
        /// <summary>
        /// Stored. No derived entry in group 15 reads Item16, Item17 or Item18.
        /// </summary>
        public string Group15Item16 { get { return group15Item16; } set { group15Item16 = value; } }
        public string Group15Item17 { get { return group15Item17; } set { group15Item17 = value; } }
        public string Group15Item18 { get { return group15Item18; } set { group15Item18 = value; } }

        /// <summary>
        /// 变更企业住所申请书原件
        /// </summary>
        public string Group16Item5 { get { return group16Item5; } set { group16Item5 = value; } }
        /// <summary>
        /// Group 16 cells, plain storage that feeds the two derived entries.
        /// </summary>
        public string Group16Item6 { get { return group16Item6; } set { group16Item6 = value; } }
        public string Group16Item7 { get { return group16Item7; } set { group16Item7 = value; } }
        public string Group16Item8 { get { return group16Item8; } set { group16Item8 = value; } }
        public string Group16Item9 { get { return group16Item9; } set { group16Item9 = value; } }
        public string Group16Item10 { get { return group16Item10; } set { group16Item10 = value; } }
        public string Group16Item11 { get { return group16Item11; } set { group16Item11 = value; } }
        public string Group16Item12 { get { return group16Item12; } set { group16Item12 = value; } }
        /// <summary>
        /// Group 16 computes the same entries as group 15: only Item13 and Item14.
        /// </summary>
        public string Group16Item13 { get { return Comm.SumA(new string[] { Group16Item5, Group16Item7, Group16Item9, Group16Item11 }); } }
        /// <summary>
        /// Even cells of group 16. As in group 15, no other entry in the group reads Item13 or
        /// Item14.
        /// </summary>
        public string Group16Item14 { get { return Comm.SumA(new string[] { Group16Item6, Group16Item8, Group16Item10, Group16Item12 }); } }
        /// <summary>
        /// Item15 through Item18 are stored as assigned, with no link to the derived entries above.
        /// </summary>
        public string Group16Item15 { get { return group16Item15; } set { group16Item15 = value; } }
        public string Group16Item16 { get { return group16Item16; } set { group16Item16 = value; } }
        public string Group16Item17 { get { return group16Item17; } set { group16Item17 = value; } }
        public string Group16Item18 { get { return group16Item18; } set { group16Item18 = value; } }

        /// <summary>
        /// 外企筹建全体投资者及出资情况
        /// </summary>
        public string Group29Item5 { get { return group29Item5; } set { group29Item5 = value; } }
        /// <summary>
        /// Group 29 cells, stored as assigned and read again by Item13 and Item14 on every request.
        /// </summary>
        public string Group29Item6 { get { return group29Item6; } set { group29Item6 = value; } }
        public string Group29Item7 { get { return group29Item7; } set { group29Item7 = value; } }
        public string Group29Item8 { get { return group29Item8; } set { group29Item8 = value; } }
        public string Group29Item9 { get { return group29Item9; } set { group29Item9 = value; } }
        public string Group29Item10 { get { return group29Item10; } set { group29Item10 = value; } }
        public string Group29Item11 { get { return group29Item11; } set { group29Item11 = value; } }
        public string Group29Item12 { get { return group29Item12; } set { group29Item12 = value; } }
        /// <summary>
        /// Group 29 computes Items 13, 14, 15 and 17, the same as group 9, even though it is placed
        /// between groups 16 and 17.
        /// </summary>
        public string Group29Item13 { get { return Comm.SumA(new string[] { Group29Item5, Group29Item7, Group29Item9, Group29Item11 }); } }
        /// <summary>
        /// Even cells of group 29, rebuilt on every read.
        /// </summary>
        public string Group29Item14 { get { return Comm.SumA(new string[] { Group29Item6, Group29Item8, Group29Item10, Group29Item12 }); } }
        /// <summary>
        /// Reads the two derived entries above, so it is rebuilt from cells 5 to 12 on every read.
        /// </summary>
        public string Group29Item15 { get { return Comm.SumA(new string[] { Group29Item13, Group29Item14 }); } }
        /// <summary>
        /// Stored, and the second operand of Item17.
        /// </summary>
        public string Group29Item16 { get { return group29Item16; } set { group29Item16 = value; } }
        /// <summary>
        /// Same Comm.Calc chain as group 9. Its ClnDecimal inputs are the derived Item15 and the
        /// stored Item16.
        /// </summary>
        public string Group29Item17 { get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(Group29Item15), Comm.ClnDecimal(Group29Item16)); }); } }
        /// <summary>
        /// Stored. No derived entry reads it.
        /// </summary>
        public string Group29Item18 { get { return group29Item18; } set { group29Item18 = value; } }

        /// <summary>
        /// 分支机构营业执照（复印件）
        /// </summary>
        public string Group17Item5 { get { return group17Item5; } set { group17Item5 = value; } }
        /// <summary>
        /// Group 17 cells, plain storage that feeds Item13 and Item14.
        /// </summary>
        public string Group17Item6 { get { return group17Item6; } set { group17Item6 = value; } }
        public string Group17Item7 { get { return group17Item7; } set { group17Item7 = value; } }
        public string Group17Item8 { get { return group17Item8; } set { group17Item8 = value; } }
        public string Group17Item9 { get { return group17Item9; } set { group17Item9 = value; } }
        public string Group17Item10 { get { return group17Item10; } set { group17Item10 = value; } }
        public string Group17Item11 { get { return group17Item11; } set { group17Item11 = value; } }
        public string Group17Item12 { get { return group17Item12; } set { group17Item12 = value; } }
        /// <summary>
        /// Groups 17 and 18 compute only Item13 and Item14, matching groups 15 and 16.
        /// </summary>
        public string Group17Item13 { get { return Comm.SumA(new string[] { Group17Item5, Group17Item7, Group17Item9, Group17Item11 }); } }
        /// <summary>
        /// Even cells of group 17, rebuilt on every read.
        /// </summary>
        public string Group17Item14 { get { return Comm.SumA(new string[] { Group17Item6, Group17Item8, Group17Item10, Group17Item12 }); } }
        /// <summary>
        /// Stored. Unlike in group 9, Item15 here is not derived from Item13 and Item14.
        /// </summary>
        public string Group17Item15 { get { return group17Item15; } set { group17Item15 = value; } }
        public string Group17Item16 { get { return group17Item16; } set { group17Item16 = value; } }
        /// <summary>
        /// Stored, and not derived from Item15 or Item16.
        /// </summary>
        public string Group17Item17 { get { return group17Item17; } set { group17Item17 = value; } }
        public string Group17Item18 { get { return group17Item18; } set { group17Item18 = value; } }

        /// <summary>
        /// 分支机构外国（地区）企业报告表（复印件）
        /// </summary>
        public string Group18Item5 { get { return group18Item5; } set { group18Item5 = value; } }
        /// <summary>
        /// Group 18 cells, plain storage that feeds Item13 and Item14.
        /// </summary>
        public string Group18Item6 { get { return group18Item6; } set { group18Item6 = value; } }
        public string Group18Item7 { get { return group18Item7; } set { group18Item7 = value; } }
        public string Group18Item8 { get { return group18Item8; } set { group18Item8 = value; } }
        public string Group18Item9 { get { return group18Item9; } set { group18Item9 = value; } }
        public string Group18Item10 { get { return group18Item10; } set { group18Item10 = value; } }
        public string Group18Item11 { get { return group18Item11; } set { group18Item11 = value; } }
        public string Group18Item12 { get { return group18Item12; } set { group18Item12 = value; } }
        /// <summary>
        /// Odd cells 5, 7, 9 and 11 of group 18, rebuilt on every read. There is no setter, so this
        /// entry can't be assigned.
        /// </summary>
        public string Group18Item13 { get { return Comm.SumA(new string[] { Group18Item5, Group18Item7, Group18Item9, Group18Item11 }); } }
        /// <summary>
        /// Even cells 6, 8, 10 and 12, rebuilt on every read.
        /// </summary>
        public string Group18Item14 { get { return Comm.SumA(new string[] { Group18Item6, Group18Item8, Group18Item10, Group18Item12 }); } }
        /// <summary>
        /// Items 15 to 18 of group 18 are stored as assigned, and no derived entry reads them.
        /// </summary>
        public string Group18Item15 { get { return group18Item15; } set { group18Item15 = value; } }
        public string Group18Item16 { get { return group18Item16; } set { group18Item16 = value; } }
        public string Group18Item17 { get { return group18Item17; } set { group18Item17 = value; } }
        public string Group18Item18 { get { return group18Item18; } set { group18Item18 = value; } }

        /// <summary>
        /// 自行申请换发营业执照还应提交《换发营业执照申请书》原件
        /// </summary>
        public string Group19Item5 { get { return group19Item5; } set { group19Item5 = value; } }
        /// <summary>
        /// Group 19 cells, read again through Item13 and Item14 on every read of Item15 or Item17.
        /// </summary>
        public string Group19Item6 { get { return group19Item6; } set { group19Item6 = value; } }
        public string Group19Item7 { get { return group19Item7; } set { group19Item7 = value; } }
        public string Group19Item8 { get { return group19Item8; } set { group19Item8 = value; } }
        public string Group19Item9 { get { return group19Item9; } set { group19Item9 = value; } }
        public string Group19Item10 { get { return group19Item10; } set { group19Item10 = value; } }
        public string Group19Item11 { get { return group19Item11; } set { group19Item11 = value; } }
        public string Group19Item12 { get { return group19Item12; } set { group19Item12 = value; } }
        /// <summary>
        /// Groups 19, 26, 27 and 28 all compute Items 13, 14, 15 and 17, as group 9 does.
        /// </summary>
        public string Group19Item13 { get { return Comm.SumA(new string[] { Group19Item5, Group19Item7, Group19Item9, Group19Item11 }); } }
        /// <summary>
        /// Even cells of group 19, rebuilt on every read.
        /// </summary>
        public string Group19Item14 { get { return Comm.SumA(new string[] { Group19Item6, Group19Item8, Group19Item10, Group19Item12 }); } }
        /// <summary>
        /// Reads the derived Item13 and Item14, in that order.
        /// </summary>
        public string Group19Item15 { get { return Comm.SumA(new string[] { Group19Item13, Group19Item14 }); } }
        /// <summary>
        /// Stored, and the second operand of Item17.
        /// </summary>
        public string Group19Item16 { get { return group19Item16; } set { group19Item16 = value; } }
        /// <summary>
        /// Same Comm.Calc chain as group 9, with Item15 first and Item16 second.
        /// </summary>
        public string Group19Item17 { get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(Group19Item15), Comm.ClnDecimal(Group19Item16)); }); } }
        /// <summary>
        /// Stored. No derived entry reads it.
        /// </summary>
        public string Group19Item18 { get { return group19Item18; } set { group19Item18 = value; } }

        /// <summary>
        /// 其他
        /// </summary>
        public string Group26Item5 { get { return group26Item5; } set { group26Item5 = value; } }
        /// <summary>
        /// Group 26 cells, plain storage behind Item13 and Item14.
        /// </summary>
        public string Group26Item6 { get { return group26Item6; } set { group26Item6 = value; } }
        public string Group26Item7 { get { return group26Item7; } set { group26Item7 = value; } }
        public string Group26Item8 { get { return group26Item8; } set { group26Item8 = value; } }
        public string Group26Item9 { get { return group26Item9; } set { group26Item9 = value; } }
        public string Group26Item10 { get { return group26Item10; } set { group26Item10 = value; } }
        public string Group26Item11 { get { return group26Item11; } set { group26Item11 = value; } }
        public string Group26Item12 { get { return group26Item12; } set { group26Item12 = value; } }
        /// <summary>
        /// Odd cells 5, 7, 9 and 11 of group 26, rebuilt on every read.
        /// </summary>
        public string Group26Item13 { get { return Comm.SumA(new string[] { Group26Item5, Group26Item7, Group26Item9, Group26Item11 }); } }
        /// <summary>
        /// Even cells 6, 8, 10 and 12 of group 26.
        /// </summary>
        public string Group26Item14 { get { return Comm.SumA(new string[] { Group26Item6, Group26Item8, Group26Item10, Group26Item12 }); } }
        /// <summary>
        /// Reads the two derived entries above rather than the fields directly.
        /// </summary>
        public string Group26Item15 { get { return Comm.SumA(new string[] { Group26Item13, Group26Item14 }); } }
        /// <summary>
        /// Stored, and the second operand of Item17.
        /// </summary>
        public string Group26Item16 { get { return group26Item16; } set { group26Item16 = value; } }
        /// <summary>
        /// ClnDecimal of the derived Item15 and of the stored Item16, then Comm.Sub inside a
        /// delegate passed to Comm.Calc.
        /// </summary>
        public string Group26Item17 { get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(Group26Item15), Comm.ClnDecimal(Group26Item16)); }); } }
        /// <summary>
        /// Stored. No derived entry reads it.
        /// </summary>
        public string Group26Item18 { get { return group26Item18; } set { group26Item18 = value; } }

        /// <summary>
        /// 执行善后清算职务的执照上应载明的有关事项。
        /// </summary>
        public string Group27Item5 { get { return group27Item5; } set { group27Item5 = value; } }
        /// <summary>
        /// Group 27 cells, plain storage behind Item13 and Item14.
        /// </summary>
        public string Group27Item6 { get { return group27Item6; } set { group27Item6 = value; } }
        public string Group27Item7 { get { return group27Item7; } set { group27Item7 = value; } }
        public string Group27Item8 { get { return group27Item8; } set { group27Item8 = value; } }
        public string Group27Item9 { get { return group27Item9; } set { group27Item9 = value; } }
        public string Group27Item10 { get { return group27Item10; } set { group27Item10 = value; } }
        public string Group27Item11 { get { return group27Item11; } set { group27Item11 = value; } }
        public string Group27Item12 { get { return group27Item12; } set { group27Item12 = value; } }
        /// <summary>
        /// Odd cells of group 27, rebuilt on every read.
        /// </summary>
        public string Group27Item13 { get { return Comm.SumA(new string[] { Group27Item5, Group27Item7, Group27Item9, Group27Item11 }); } }
        public string Group27Item14 { get { return Comm.SumA(new string[] { Group27Item6, Group27Item8, Group27Item10, Group27Item12 }); } }
        /// <summary>
        /// Reads the derived Item13 and Item14.
        /// </summary>
        public string Group27Item15 { get { return Comm.SumA(new string[] { Group27Item13, Group27Item14 }); } }
        public string Group27Item16 { get { return group27Item16; } set { group27Item16 = value; } }
        /// <summary>
        /// Same Comm.Calc chain as group 26. One read walks Item15, Item13, Item14, the eight cells
        /// and then Item16.
        /// </summary>
        public string Group27Item17 { get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(Group27Item15), Comm.ClnDecimal(Group27Item16)); }); } }
        /// <summary>
        /// Stored. No derived entry reads it.
        /// </summary>
        public string Group27Item18 { get { return group27Item18; } set { group27Item18 = value; } }

        /// <summary>
        /// 换发执照申请书上签收人签名。
        /// </summary>
        public string Group28Item5 { get { return group28Item5; } set { group28Item5 = value; } }
        /// <summary>
        /// Group 28 cells, plain storage behind Item13 and Item14.
        /// </summary>
        public string Group28Item6 { get { return group28Item6; } set { group28Item6 = value; } }
        public string Group28Item7 { get { return group28Item7; } set { group28Item7 = value; } }
        public string Group28Item8 { get { return group28Item8; } set { group28Item8 = value; } }
        public string Group28Item9 { get { return group28Item9; } set { group28Item9 = value; } }
        public string Group28Item10 { get { return group28Item10; } set { group28Item10 = value; } }
        public string Group28Item11 { get { return group28Item11; } set { group28Item11 = value; } }
        public string Group28Item12 { get { return group28Item12; } set { group28Item12 = value; } }
        /// <summary>
        /// Odd cells of group 28, rebuilt on every read.
        /// </summary>
        public string Group28Item13 { get { return Comm.SumA(new string[] { Group28Item5, Group28Item7, Group28Item9, Group28Item11 }); } }
        public string Group28Item14 { get { return Comm.SumA(new string[] { Group28Item6, Group28Item8, Group28Item10, Group28Item12 }); } }
        /// <summary>
        /// Reads the derived Item13 and Item14.
        /// </summary>
        public string Group28Item15 { get { return Comm.SumA(new string[] { Group28Item13, Group28Item14 }); } }
        public string Group28Item16 { get { return group28Item16; } set { group28Item16 = value; } }
        /// <summary>
        /// Same Comm.Calc chain as groups 26 and 27.
        /// </summary>
        public string Group28Item17 { get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(Group28Item15), Comm.ClnDecimal(Group28Item16)); }); } }
        /// <summary>
        /// Stored. No derived entry reads it.
        /// </summary>
        public string Group28Item18 { get { return group28Item18; } set { group28Item18 = value; } }

        /// <summary>
        /// 外商投资企业等增资的，还需提交原审查机关的批准证书；法律、行政法规规定需要审批的增加注册资本，还应提交审批机关的批准文件复印件。
        /// </summary>
        public string Group20Item5 { get { return group20Item5; } set { group20Item5 = value; } }
        /// <summary>
        /// Group 20 entries are all plain storage, with no calls to Comm.
        /// </summary>
        public string Group20Item6 { get { return group20Item6; } set { group20Item6 = value; } }
        public string Group20Item7 { get { return group20Item7; } set { group20Item7 = value; } }
        public string Group20Item8 { get { return group20Item8; } set { group20Item8 = value; } }
        public string Group20Item9 { get { return group20Item9; } set { group20Item9 = value; } }
        public string Group20Item10 { get { return group20Item10; } set { group20Item10 = value; } }
        public string Group20Item11 { get { return group20Item11; } set { group20Item11 = value; } }
        public string Group20Item12 { get { return group20Item12; } set { group20Item12 = value; } }
        /// <summary>
        /// Stored, so assigning cells 5, 7, 9 or 11 leaves it as it was.
        /// </summary>
        public string Group20Item13 { get { return group20Item13; } set { group20Item13 = value; } }
        public string Group20Item14 { get { return group20Item14; } set { group20Item14 = value; } }
        /// <summary>
        /// Stored, and not tied to Item13 or Item14.
        /// </summary>
        public string Group20Item15 { get { return group20Item15; } set { group20Item15 = value; } }
        public string Group20Item16 { get { return group20Item16; } set { group20Item16 = value; } }
        /// <summary>
        /// Stored, and not tied to Item15 or Item16.
        /// </summary>
        public string Group20Item17 { get { return group20Item17; } set { group20Item17 = value; } }
        public string Group20Item18 { get { return group20Item18; } set { group20Item18 = value; } }

        /// <summary>
        /// 出资的，提交出资情况（验资）报告复印件；以实物、股权、债权、知识产权等非货币财产出资的，提交有关财产转让或者权属变更手续已经办理完毕的证明文件，或者法定验资机构出具的验资报告复印件；属于国有或集体所有的实物、股权、知识产权、债权出资的，提交财产权转让或者权属变更手续已经办理完毕的证明文件复印件，以及具有评估资格的资产评估机构出具的财产估值报告复印件；
        /// </summary>
        public string Group21Item5 { get { return group21Item5; } set { group21Item5 = value; } }
        /// <summary>
        /// Group 21 cells 5 to 12 are stored as given. As in group 14, Item15 reads Item13 and
        /// Item14 directly, so these cells feed no derived entry.
        /// </summary>
        public string Group21Item6 { get { return group21Item6; } set { group21Item6 = value; } }
        public string Group21Item7 { get { return group21Item7; } set { group21Item7 = value; } }
        public string Group21Item8 { get { return group21Item8; } set { group21Item8 = value; } }
        public string Group21Item9 { get { return group21Item9; } set { group21Item9 = value; } }
        public string Group21Item10 { get { return group21Item10; } set { group21Item10 = value; } }
        public string Group21Item11 { get { return group21Item11; } set { group21Item11 = value; } }
        public string Group21Item12 { get { return group21Item12; } set { group21Item12 = value; } }
        /// <summary>
        /// Group 21 keeps Item13 and Item14 settable and computes only Item15 and Item17, the same as
        /// group 14.
        /// </summary>
        public string Group21Item13 { get { return group21Item13; } set { group21Item13 = value; } }
        /// <summary>
        /// Stored, and the second string that Item15 passes to Comm.SumA.
        /// </summary>
        public string Group21Item14 { get { return group21Item14; } set { group21Item14 = value; } }
        /// <summary>
        /// Item15 and Item17 are the only computed entries in group 21.
        /// </summary>
        public string Group21Item15 { get { return Comm.SumA(new string[] { Group21Item13, Group21Item14 }); } }
        /// <summary>
        /// Stored, and the second operand of Item17.
        /// </summary>
        public string Group21Item16 { get { return group21Item16; } set { group21Item16 = value; } }
        /// <summary>
        /// One read touches only three fields, Item13, Item14 and Item16, because Item15 here is
        /// built from stored values.
        /// </summary>
        public string Group21Item17 { get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(Group21Item15), Comm.ClnDecimal(Group21Item16)); }); } }
        /// <summary>
        /// Stored. No derived entry reads it.
        /// </summary>
        public string Group21Item18 { get { return group21Item18; } set { group21Item18 = value; } }

        /// <summary>
        /// 董事长、副董事长、董事的任职文件或法定代表人的任命文件
        /// </summary>
        public string Group22Item5 { get { return group22Item5; } set { group22Item5 = value; } }
        /// <summary>
        /// Group 22 cells. Item13 reads the odd ones, and because Item14 is stored, the even cells
        /// 6, 8, 10 and 12 feed no derived entry.
        /// </summary>
        public string Group22Item6 { get { return group22Item6; } set { group22Item6 = value; } }
        public string Group22Item7 { get { return group22Item7; } set { group22Item7 = value; } }
        public string Group22Item8 { get { return group22Item8; } set { group22Item8 = value; } }
        public string Group22Item9 { get { return group22Item9; } set { group22Item9 = value; } }
        public string Group22Item10 { get { return group22Item10; } set { group22Item10 = value; } }
        public string Group22Item11 { get { return group22Item11; } set { group22Item11 = value; } }
        public string Group22Item12 { get { return group22Item12; } set { group22Item12 = value; } }
        /// <summary>
        /// Groups 22 and 24 compute only Item13. Every other entry from Item5 to Item18 has a field
        /// and a setter.
        /// </summary>
        public string Group22Item13 { get { return Comm.SumA(new string[] { Group22Item5, Group22Item7, Group22Item9, Group22Item11 }); } }
        /// <summary>
        /// Item14 can be set in group 22 even though Item13 just above is computed.
        /// </summary>
        public string Group22Item14 { get { return group22Item14; } set { group22Item14 = value; } }
        /// <summary>
        /// Stored. Item15 is not derived in group 22, so it doesn't follow Item13 or Item14.
        /// </summary>
        public string Group22Item15 { get { return group22Item15; } set { group22Item15 = value; } }
        public string Group22Item16 { get { return group22Item16; } set { group22Item16 = value; } }
        /// <summary>
        /// Stored, and not derived from Item15 or Item16.
        /// </summary>
        public string Group22Item17 { get { return group22Item17; } set { group22Item17 = value; } }
        public string Group22Item18 { get { return group22Item18; } set { group22Item18 = value; } }

        /// <summary>
        /// 董事长和法定代表人
        /// </summary>
        public string Group23Item5 { get { return group23Item5; } set { group23Item5 = value; } }
        /// <summary>
        /// Group 23 cells. The odd ones feed Item13, and because Item14 is stored, the even cells
        /// feed no derived entry.
        /// </summary>
        public string Group23Item6 { get { return group23Item6; } set { group23Item6 = value; } }
        public string Group23Item7 { get { return group23Item7; } set { group23Item7 = value; } }
        public string Group23Item8 { get { return group23Item8; } set { group23Item8 = value; } }
        public string Group23Item9 { get { return group23Item9; } set { group23Item9 = value; } }
        public string Group23Item10 { get { return group23Item10; } set { group23Item10 = value; } }
        public string Group23Item11 { get { return group23Item11; } set { group23Item11 = value; } }
        public string Group23Item12 { get { return group23Item12; } set { group23Item12 = value; } }
        /// <summary>
        /// Groups 23 and 25 compute Items 13, 15 and 17 but keep Item14 settable. This differs from
        /// group 9, where Item14 is computed too.
        /// </summary>
        public string Group23Item13 { get { return Comm.SumA(new string[] { Group23Item5, Group23Item7, Group23Item9, Group23Item11 }); } }
        /// <summary>
        /// In group 23, Item14 is settable and sits between two computed entries.
        /// </summary>
        public string Group23Item14 { get { return group23Item14; } set { group23Item14 = value; } }
        /// <summary>
        /// Combines the derived Item13 with the stored Item14, so a read depends on cells 5, 7, 9
        /// and 11 plus whatever was assigned to Item14.
        /// </summary>
        public string Group23Item15 { get { return Comm.SumA(new string[] { Group23Item13, Group23Item14 }); } }
        /// <summary>
        /// Stored, and the second operand of Item17.
        /// </summary>
        public string Group23Item16 { get { return group23Item16; } set { group23Item16 = value; } }
        /// <summary>
        /// Same Comm.Calc chain as group 9. Through Item15 it reads cells 5, 7, 9, 11 and Item14,
        /// and then Item16.
        /// </summary>
        public string Group23Item17 { get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(Group23Item15), Comm.ClnDecimal(Group23Item16)); }); } }
        /// <summary>
        /// Stored. No derived entry reads it.
        /// </summary>
        public string Group23Item18 { get { return group23Item18; } set { group23Item18 = value; } }

        /// <summary>
        /// 法定代表人和执行董事（董事
        /// </summary>
        public string Group24Item5 { get { return group24Item5; } set { group24Item5 = value; } }
        /// <summary>
        /// Group 24 cells. As in group 22, only the odd cells are read by a derived entry, Item13.
        /// </summary>
        public string Group24Item6 { get { return group24Item6; } set { group24Item6 = value; } }
        public string Group24Item7 { get { return group24Item7; } set { group24Item7 = value; } }
        public string Group24Item8 { get { return group24Item8; } set { group24Item8 = value; } }
        public string Group24Item9 { get { return group24Item9; } set { group24Item9 = value; } }
        public string Group24Item10 { get { return group24Item10; } set { group24Item10 = value; } }
        public string Group24Item11 { get { return group24Item11; } set { group24Item11 = value; } }
        public string Group24Item12 { get { return group24Item12; } set { group24Item12 = value; } }
        /// <summary>
        /// Group 24 follows group 22: Item13 is the only computed entry.
        /// </summary>
        public string Group24Item13 { get { return Comm.SumA(new string[] { Group24Item5, Group24Item7, Group24Item9, Group24Item11 }); } }
        /// <summary>
        /// Stored, and not derived from the even cells.
        /// </summary>
        public string Group24Item14 { get { return group24Item14; } set { group24Item14 = value; } }
        /// <summary>
        /// Stored, and not tied to Item13 or Item14.
        /// </summary>
        public string Group24Item15 { get { return group24Item15; } set { group24Item15 = value; } }
        public string Group24Item16 { get { return group24Item16; } set { group24Item16 = value; } }
        /// <summary>
        /// Stored, and not tied to Item15 or Item16.
        /// </summary>
        public string Group24Item17 { get { return group24Item17; } set { group24Item17 = value; } }
        public string Group24Item18 { get { return group24Item18; } set { group24Item18 = value; } }

        /// <summary>
        /// 法定代表人、执行董事
        /// </summary>
        public string Group25Item5 { get { return group25Item5; } set { group25Item5 = value; } }
        /// <summary>
        /// Group 25 cells. The odd ones feed Item13, and the even ones feed no derived entry.
        /// </summary>
        public string Group25Item6 { get { return group25Item6; } set { group25Item6 = value; } }
        public string Group25Item7 { get { return group25Item7; } set { group25Item7 = value; } }
        public string Group25Item8 { get { return group25Item8; } set { group25Item8 = value; } }
        public string Group25Item9 { get { return group25Item9; } set { group25Item9 = value; } }
        public string Group25Item10 { get { return group25Item10; } set { group25Item10 = value; } }
        public string Group25Item11 { get { return group25Item11; } set { group25Item11 = value; } }
        public string Group25Item12 { get { return group25Item12; } set { group25Item12 = value; } }
        /// <summary>
        /// Group 25 follows group 23: Items 13, 15 and 17 are computed, and Items 14, 16 and 18 can
        /// be set.
        /// </summary>
        public string Group25Item13 { get { return Comm.SumA(new string[] { Group25Item5, Group25Item7, Group25Item9, Group25Item11 }); } }
        /// <summary>
        /// Stored, and the second string that Item15 passes to Comm.SumA.
        /// </summary>
        public string Group25Item14 { get { return group25Item14; } set { group25Item14 = value; } }
        /// <summary>
        /// Combines the derived Item13 with the stored Item14, in that order.
        /// </summary>
        public string Group25Item15 { get { return Comm.SumA(new string[] { Group25Item13, Group25Item14 }); } }
        /// <summary>
        /// Stored, and the second operand of Item17.
        /// </summary>
        public string Group25Item16 { get { return group25Item16; } set { group25Item16 = value; } }
        /// <summary>
        /// One read reaches cells 5, 7, 9, 11 and the stored Item14 through Item15, then the stored
        /// Item16. Both go through Comm.ClnDecimal before Comm.Sub runs inside the Comm.Calc
        /// delegate.
        /// </summary>
        public string Group25Item17 { get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(Group25Item15), Comm.ClnDecimal(Group25Item16)); }); } }
        /// <summary>
        /// Stored. No derived entry reads it, and it is the last property in the class.
        /// </summary>
        public string Group25Item18 { get { return group25Item18; } set { group25Item18 = value; } }
        #endregion
        /// <summary>
        /// The constructor assigns nothing, so every field starts as null, and a computed entry
        /// counts a null cell as 0.
        /// </summary>
        public AttMateriaOnePostData() { }
    }
}
