/*
 * Turns one luck period and a four-pillar chart, each pillar given as a stem string and a branch
 * string, into a single double by summing entries of one fixed lookup that is spelled out as
 * nested else-if chains rather than held as data. The lookup is keyed by a stem pair and a branch,
 * and the same five-by-twelve set of entries is written out in full eight times: four copies for
 * the natal stem slots and four for the natal branch slots. Those copies must stay identical or
 * the two halves of the score stop agreeing. Only locals are touched, so calls need no order.
 */
namespace privaza
{
    /// <summary>
    /// Static helper for the four-pillars scoring. It keeps no state, so calls are independent and
    /// can run in parallel.
    /// </summary>
    partial class 八字專用
    {
        /// <summary>
        /// Returns the strength of a luck period for one chart. The score has two parts added
        /// together. First, the period's branch is scored against one natal stem: the first
        /// non-empty stem in year, month, day, hour order. Second, the period's stem is scored
        /// against all four natal branches. Each match adds 總數 × share × multiplier for every
        /// hidden share of the branch involved. A stem or branch that matches none of the listed
        /// characters adds nothing and raises no error, so the result always lies between 0 and
        /// 500.
        /// </summary>
        public static double 大運強弱(string 大運干, string 大運支, string 年干, string 年支, string 月干, string 月支, string 日干, string 日支, string 時干, string 時支)
        {
            // Running total. Every term added below is a product of non-negative numbers, so the
            // total never decreases and never goes below 0.
            double 總分 = 0;
            // Scale for one branch. The shares of every branch below add up to exactly 1, so one
            // branch scored against one stem adds at most 100. That happens only when every share
            // meets multiplier e.
            double 總數 = 100;
            // Shares of the branch currently being scored, in the branch's own order. Each branch
            // block assigns only the shares its formula reads. Values left over from an earlier
            // block, such as c after a two-share branch or d after 申, are never read.
            double a = 0;
            double b = 0;
            double c = 0;
            // d starts at 0 and is written only inside 申 entries. Each of those sets it right
            // before its own formula reads it, so this initial value never reaches the total.
            double d = 0;
            // Relation multipliers for the fixed table: e full, f three quarters, g half, h
            // quarter, i none. Across the five stem groups, a given share of a given branch always
            // moves through the same cycle e → f → i → h → g. Editing one group's entry for a
            // share therefore implies matching entries in the other four groups.
            double e = 1;
            // The five multipliers add up to 1 + 0.75 + 0.5 + 0.25 + 0 = 2.5. Each share of a
            // branch meets every one of them exactly once across the five stem groups, and the
            // shares total 1, so any branch summed over the five groups gives 100 × 2.5 = 250. For
            // 子: 75 + 0 + 25 + 50 + 100 = 250. This is a quick check after editing an entry.
            double f = 0.75;
            // e, f, g, h and i are all exact in binary floating point. Any rounding in a term
            // therefore comes from the shares, such as 0.67 or 0.10, which a double cannot hold
            // exactly.
            double g = 0.5;
            double h = 0.25;
            // Multipliers lie between 0 and 1 and shares sum to 1, so every single entry lies
            // between 0 and 總數. An entry is 0 only where all its shares meet i. That happens three
            // times per copy: 酉 under 甲/乙, 子 under 丙/丁 and 卯 under 戊/己. No 庚/辛 or 壬/癸 entry is 0.
            double i = 0;

            // Only one natal stem is used for the first part: the year stem if it is not "",
            // otherwise the month stem, and so on. A null stem also passes this test, because null
            // != "" is true in C#. It then matches no group and adds nothing, and the later stems
            // are not consulted either.
            if (年干 != "")
            {
                // The non-short-circuit | evaluates both comparisons. For plain string equality
                // the outcome is the same as with ||.
                if (年干 == "甲" | 年干 == "乙")
                {
                    // Worked example for stem group 甲/乙 and period branch 子: 100 × 0.67 × 0.75 +
                    // 100 × 0.33 × 0.75 = 50.25 + 24.75 = 75.
                    if (大運支 == "子")
                    {
                        // For 子, 卯 and 酉 the two shares always get the same multiplier, in every
                        // group. The term for these branches is therefore simply 100 × that
                        // multiplier.
                        a = 0.67;
                        // The pair 0.67 and 0.33 recurs in every 子, 卯 and 酉 entry of all eight
                        // copies. If one of them is changed alone, the shares stop adding to 1,
                        // and that branch would then give something other than 100 under e.
                        b = 0.33;
                        // Each product is rounded separately, so in double arithmetic this sum can
                        // land a hair off 75. Comparisons against table values need the tolerance
                        // noted at the return.
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (大運支 == "丑")
                    {
                        // 丑 shares 0.6 + 0.10 + 0.30 = 1.0. In this group the second share meets i
                        // and adds 0: 60 × 0.25 + 0 + 30 × 0.75 = 37.5.
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // Across the five groups 丑 scores 37.5, 32.5, 72.5, 70 and 37.5, which add
                        // to 250. Changing one of these multipliers without moving the same share
                        // in the other groups breaks that total and the cycle described for the
                        // multipliers.
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * f;
                    }
                    else if (大運支 == "寅")
                    {
                        // 寅 shares 0.54 + 0.23 + 0.23 = 1.0. Here: 54 × 1 + 23 × 0.5 + 23 × 0.25 =
                        // 54 + 11.5 + 5.75 = 71.25.
                        a = 0.54;
                        b = 0.23;
                        // 寅's second and third shares are both 0.23, yet they meet different
                        // multipliers in every group (g and h here, e and g under 丙/丁). Unlike 申's
                        // last two shares, they therefore cannot be folded into one term without
                        // changing results.
                        c = 0.23;
                        // 寅 scores 71.25 here, then 75, 40.25, 30.75 and 32.75 for 丙/丁, 戊/己, 庚/辛
                        // and 壬/癸, which together make 250.
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * h;
                    }
                    else if (大運支 == "卯")
                    {
                        // Both shares meet e, giving 100. This is the largest value a single
                        // branch can add.
                        a = 0.67;
                        b = 0.33;
                        // 卯 runs 100, 75, 0, 25 and 50 over the five groups, again 250 in total.
                        // Its zero falls under 戊/己.
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (大運支 == "辰")
                    {
                        // 辰 uses the same three shares as 丑, 未 and 戌, but with a different
                        // multiplier pattern. Only the multipliers tell these four branches apart.
                        // Here: 15 + 7.5 + 30 = 52.5.
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // 辰 scores 52.5, 52.5, 62.5, 57.5 and 25 across the groups, summing to
                        // 250. The first two totals are equal although every multiplier differs
                        // between them, so equal totals are no sign that two entries match.
                        總分 += 總數 * a * h + 總數 * b * f + 總數 * c * e;
                    }
                    else if (大運支 == "巳")
                    {
                        // 巳 shares 0.54 + 0.30 + 0.16 = 1.0. Here: 27 + 0 + 4 = 31.
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        // 巳 scores 31, 69.5, 71.5, 42 and 36 across the five groups, sum 250. Its
                        // 0.30 share meets i here, so only the 0.54 and 0.16 shares contribute.
                        總分 += 總數 * a * g + 總數 * b * i + 總數 * c * h;
                    }
                    else if (大運支 == "午")
                    {
                        // For 午 the first and third shares always get the same multiplier in every
                        // group. Here: 37 × 0.5 + 30 × 0.25 + 33 × 0.5 = 18.5 + 7.5 + 16.5 = 42.5.
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        // 午 scores 42.5, 85, 82.5, 22.5 and 17.5 across the groups. Because its
                        // outer shares always move together, it acts like a two-share branch
                        // weighted 0.70 and 0.30: 70 × 0.5 + 30 × 0.25 = 42.5 here.
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * g;
                    }
                    else if (大運支 == "未")
                    {
                        // Here: 60 × 0.25 + 10 × 1 + 30 × 0.5 = 15 + 10 + 15 = 40.
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // 未 scores 40, 67.5, 82.5, 47.5 and 12.5 across the five groups, 250 in
                        // all. Only its small 0.10 share meets e here, so the branch stays well
                        // under half despite a full-weight share.
                        總分 += 總數 * a * h + 總數 * b * e + 總數 * c * g;
                    }
                    else if (大運支 == "申")
                    {
                        // 申 is the only branch with four shares and the only place d is set: 0.57
                        // + 0.10 + 0.23 + 0.10 = 1.0. The third and fourth shares always get the
                        // same multiplier, so only their sum of 0.33 affects the result. Here: 0 +
                        // 7.5 + 5.75 + 2.5 = 15.75.
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        // 申 scores 15.75, 30.75, 64, 86.75 and 52.75 across the groups, summing to
                        // 250. With the merged share, any 申 entry equals 100 × (0.57 × first
                        // multiplier + 0.10 × second + 0.33 × third). Here that is 0 + 7.5 + 8.25
                        // = 15.75.
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * h + 總數 * d * h;
                    }
                    else if (大運支 == "酉")
                    {
                        // Both shares meet i, so 酉 adds 0 for this group. The branch still matches
                        // and ends the chain.
                        a = 0.67;
                        b = 0.33;
                        // 酉 runs 0, 25, 50, 100 and 75 over the five groups. The zero here and the
                        // 100 under 庚/辛 are the two ends of its range.
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (大運支 == "戌")
                    {
                        // Here: 15 + 5 + 0 = 20.
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // 戌 scores 20, 47.5, 82.5, 75 and 25 across the groups, sum 250. In this
                        // group its 0.30 share, which would give 30 under e, meets i.
                        總分 += 總數 * a * h + 總數 * b * g + 總數 * c * i;
                    }
                    else if (大運支 == "亥")
                    {
                        // 亥 shares 0.6 + 0.17 + 0.23 = 1.0. Here: 45 + 17 + 5.75 = 67.75.
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        // 亥 scores 67.75, 24.25, 38, 51.5 and 68.5 across the five groups, again
                        // 250. 亥 is the only branch with a 0.17 share, so an entry whose second
                        // share is 0.10 cannot be a 亥 entry.
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * h;
                    }
                }
                else if (年干 == "丙" | 年干 == "丁")
                {
                    // Group 丙/丁. Every multiplier is the 甲/乙 one moved one step along e → f → i →
                    // h → g. For example, 子 goes from f to i and scores 0, and 卯 goes from e to f
                    // and scores 75.
                    if (大運支 == "子")
                    {
                        // Over all twelve branches the 甲/乙 entries total 553.25 and the 丙/丁
                        // entries 584.5. With 671.25, 658.5 and 532.5 for 戊/己, 庚/辛 and 壬/癸, the
                        // five groups add to 3000, which is 12 × 250.
                        a = 0.67;
                        b = 0.33;
                        // Both 子 shares meet i under 丙/丁. A natal 丙 or 丁 stem with period branch 子
                        // therefore leaves the first part at 0, and the result comes from the
                        // second part alone.
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (大運支 == "丑")
                    {
                        // Here: 60 × 0.5 + 10 × 0.25 + 30 × 0 = 30 + 2.5 + 0 = 32.5.
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * i;
                    }
                    else if (大運支 == "寅")
                    {
                        // Here: 54 × 0.75 + 23 × 1 + 23 × 0.5 = 40.5 + 23 + 11.5 = 75.
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * g;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // 辰 here is 60 × 0.5 + 10 × 0 + 30 × 0.75 = 30 + 0 + 22.5 = 52.5. That is
                        // the same total as under 甲/乙 even though each share meets a different
                        // multiplier.
                        總分 += 總數 * a * g + 總數 * b * i + 總數 * c * f;
                    }
                    else if (大運支 == "巳")
                    {
                        // Here: 54 × 1 + 30 × 0.25 + 16 × 0.5 = 54 + 7.5 + 8 = 69.5.
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * e + 總數 * b * h + 總數 * c * g;
                    }
                    else if (大運支 == "午")
                    {
                        // Here: 37 × 1 + 30 × 0.5 + 33 × 1 = 37 + 15 + 33 = 85. This is the
                        // highest three-share result in this group.
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * e;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // 未 here: 60 × 0.5 + 10 × 0.75 + 30 × 1 = 30 + 7.5 + 30 = 67.5.
                        總分 += 總數 * a * g + 總數 * b * f + 總數 * c * e;
                    }
                    else if (大運支 == "申")
                    {
                        // Here: 57 × 0.25 + 0 + 23 × 0.5 + 10 × 0.5 = 14.25 + 11.5 + 5 = 30.75.
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * g + 總數 * d * g;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        // Both 酉 shares meet h, so 酉 adds 100 × 0.25 = 25 in this group.
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // 戌 here: 60 × 0.5 + 10 × 1 + 30 × 0.25 = 30 + 10 + 7.5 = 47.5. Its 0.10
                        // share meets e, but that share is too small to lift the total to half.
                        總分 += 總數 * a * g + 總數 * b * e + 總數 * c * h;
                    }
                    else if (大運支 == "亥")
                    {
                        // Here: 0 + 17 × 0.75 + 23 × 0.5 = 12.75 + 11.5 = 24.25.
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * g;
                    }
                }
                else if (年干 == "戊" | 年干 == "己")
                {
                    // Group 戊/己. The multipliers move one more step along the cycle. For example,
                    // 子 goes from i to h and scores 25.
                    if (大運支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (大運支 == "丑")
                    {
                        // Here: 60 × 1 + 10 × 0.5 + 30 × 0.25 = 60 + 5 + 7.5 = 72.5.
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * h;
                    }
                    else if (大運支 == "寅")
                    {
                        // Here: 0 + 23 × 0.75 + 23 × 1 = 17.25 + 23 = 40.25.
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * e;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        // Both 卯 shares meet i, so 卯 adds 0 under 戊/己. This is the third and last
                        // zero entry in each copy.
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // 辰 here: 60 × 1 + 10 × 0.25 + 30 × 0 = 60 + 2.5 + 0 = 62.5.
                        總分 += 總數 * a * e + 總數 * b * h + 總數 * c * i;
                    }
                    else if (大運支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        // 巳 here: 54 × 0.75 + 30 × 0.5 + 16 × 1 = 40.5 + 15 + 16 = 71.5.
                        總分 += 總數 * a * f + 總數 * b * g + 總數 * c * e;
                    }
                    else if (大運支 == "午")
                    {
                        // Here: 37 × 0.75 + 30 × 1 + 33 × 0.75 = 27.75 + 30 + 24.75 = 82.5.
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * f;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // 未 here: 60 × 1 + 0 + 30 × 0.75 = 60 + 22.5 = 82.5. 午, 未 and 戌 all reach
                        // 82.5, the largest 戊/己 entry. No 戊/己 entry reaches 100, because no
                        // two-share branch meets e in this group.
                        總分 += 總數 * a * e + 總數 * b * i + 總數 * c * f;
                    }
                    else if (大運支 == "申")
                    {
                        // Here: 57 × 0.5 + 10 × 0.25 + 23 × 1 + 10 × 1 = 28.5 + 2.5 + 23 + 10 =
                        // 64.
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * e + 總數 * d * e;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        // Both 酉 shares meet g: 100 × 0.5 = 50.
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // 戌 here: 60 × 1 + 10 × 0.75 + 30 × 0.5 = 60 + 7.5 + 15 = 82.5.
                        總分 += 總數 * a * e + 總數 * b * f + 總數 * c * g;
                    }
                    else if (大運支 == "亥")
                    {
                        // Here: 60 × 0.25 + 0 + 23 × 1 = 15 + 23 = 38.
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * e;
                    }
                }
                else if (年干 == "庚" | 年干 == "辛")
                {
                    // Group 庚/辛. One further step along the cycle, so 子 now meets g and scores 50.
                    if (大運支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (大運支 == "丑")
                    {
                        // Here: 60 × 0.75 + 10 × 1 + 30 × 0.5 = 45 + 10 + 15 = 70.
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * g;
                    }
                    else if (大運支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        // 寅 here: 54 × 0.25 + 23 × 0 + 23 × 0.75 = 13.5 + 0 + 17.25 = 30.75, the
                        // same total as 申 under 丙/丁.
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * f;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        // Both 卯 shares meet h, giving 25.
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // 辰 here: 60 × 0.75 + 10 × 0.5 + 30 × 0.25 = 45 + 5 + 7.5 = 57.5.
                        總分 += 總數 * a * f + 總數 * b * g + 總數 * c * h;
                    }
                    else if (大運支 == "巳")
                    {
                        // Here: 0 + 30 × 1 + 16 × 0.75 = 30 + 12 = 42.
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * i + 總數 * b * e + 總數 * c * f;
                    }
                    else if (大運支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        // 午 here: 37 × 0 + 30 × 0.75 + 33 × 0 = 22.5. This is the smallest 庚/辛
                        // entry. Unlike the three earlier groups, 庚/辛 has no zero entry.
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * i;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // 未 here: 60 × 0.75 + 10 × 0.25 + 30 × 0 = 45 + 2.5 = 47.5.
                        總分 += 總數 * a * f + 總數 * b * h + 總數 * c * i;
                    }
                    else if (大運支 == "申")
                    {
                        // Here: 57 × 1 + 10 × 0.5 + 23 × 0.75 + 10 × 0.75 = 57 + 5 + 17.25 + 7.5 =
                        // 86.75.
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * f + 總數 * d * f;
                    }
                    else if (大運支 == "酉")
                    {
                        // Both shares meet e, so 酉 gives the full 100 in this group.
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // 戌 here: 60 × 0.75 + 0 + 30 × 1 = 45 + 30 = 75.
                        總分 += 總數 * a * f + 總數 * b * i + 總數 * c * e;
                    }
                    else if (大運支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        // 亥 here: 60 × 0.5 + 17 × 0.25 + 23 × 0.75 = 30 + 4.25 + 17.25 = 51.5.
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * f;
                    }
                }
                else if (年干 == "壬" | 年干 == "癸")
                {
                    // Group 壬/癸. This is the last step of the cycle. One more step would bring
                    // every multiplier back to the 甲/乙 values.
                    if (大運支 == "子")
                    {
                        // Both shares meet e, so 子 gives the full 100 in this group.
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (大運支 == "丑")
                    {
                        // Here: 0 + 10 × 0.75 + 30 × 1 = 7.5 + 30 = 37.5.
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * e;
                    }
                    else if (大運支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        // 寅 here: 54 × 0.5 + 23 × 0.25 + 23 × 0 = 27 + 5.75 = 32.75.
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * i;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        // Both 卯 shares meet g, giving 50.
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // 辰 here: 0 + 10 × 1 + 30 × 0.5 = 10 + 15 = 25.
                        總分 += 總數 * a * i + 總數 * b * e + 總數 * c * g;
                    }
                    else if (大運支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        // 巳 here: 54 × 0.25 + 30 × 0.75 + 0 = 13.5 + 22.5 = 36.
                        總分 += 總數 * a * h + 總數 * b * f + 總數 * c * i;
                    }
                    else if (大運支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        // 午 here: 37 × 0.25 + 0 + 33 × 0.25 = 9.25 + 8.25 = 17.5.
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * h;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // 未 here: 0 + 10 × 0.5 + 30 × 0.25 = 5 + 7.5 = 12.5, the smallest 壬/癸
                        // entry.
                        總分 += 總數 * a * i + 總數 * b * g + 總數 * c * h;
                    }
                    else if (大運支 == "申")
                    {
                        // Here: 57 × 0.75 + 10 × 1 + 0 + 0 = 42.75 + 10 = 52.75.
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        // When the period stem is "", the second part is skipped, so an entry like
                        // this can be the whole result. Year stem 癸, period stem "" and period
                        // branch 申 return 52.75.
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * i + 總數 * d * i;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        // Both 酉 shares meet f, giving 75.
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // 戌 here: 0 + 10 × 0.25 + 30 × 0.75 = 2.5 + 22.5 = 25.
                        總分 += 總數 * a * i + 總數 * b * h + 總數 * c * f;
                    }
                    else if (大運支 == "亥")
                    {
                        // Here: 60 × 1 + 17 × 0.5 + 0 = 60 + 8.5 = 68.5.
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * i;
                    }
                }
            }
            else if (月干 != "")
            {
                // Reached only when the year stem is exactly "". The table below is the same as
                // the year-stem table, entry for entry. A change to one of these four natal-stem
                // tables has to be made in all four to keep the results consistent.
                if (月干 == "甲" | 月干 == "乙")
                {
                    // Same values as under the year stem: with 甲/乙 and 子 this also adds 75.
                    if (大運支 == "子")
                    {
                        // Only an exact "" year stem leads here. A year stem such as " " or "甲 "
                        // is not "", so it takes the year-stem branch, matches no group there, and
                        // leaves this month-stem copy unused even when 月干 holds a listed stem.
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (大運支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // 丑, 辰, 未 and 戌 carry the same shares 0.6, 0.10 and 0.30 in every copy. An
                        // entry pasted under the wrong one of them raises no error and keeps its
                        // shares summing to 1. Only the total changes, for example 37.5 for 丑
                        // against 52.5 for 辰 in this group.
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * f;
                    }
                    else if (大運支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * h;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        // Worked case: year stem "", month stem 甲, period 乙卯, and natal branches 卯
                        // in all four pillars. This entry adds 100. In the second part the period
                        // stem 乙 picks the 甲/乙 group, where each natal 卯 adds 100, so the method
                        // returns 100 + 400 = 500.
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * f + 總數 * c * e;
                    }
                    else if (大運支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * g + 總數 * b * i + 總數 * c * h;
                    }
                    else if (大運支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * g;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * e + 總數 * c * g;
                    }
                    else if (大運支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * h + 總數 * d * h;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * g + 總數 * c * i;
                    }
                    else if (大運支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        // Once 月干 is not "", the first part never reads the day and hour stems.
                        // With month stem 甲 and day stem 壬, period branch 亥 adds 67.75 from this
                        // entry, not the 68.5 that the 壬/癸 entry would give.
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * h;
                    }
                }
                else if (月干 == "丙" | 月干 == "丁")
                {
                    // Group 丙/丁, scored exactly as under the year stem.
                    if (大運支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (大運支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * i;
                    }
                    else if (大運支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * g;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        // Under 丙/丁 the two-share branches give 0 for 子, 75 for 卯 and 25 for 酉. 午,
                        // whose outer shares always agree, gives 85, the best entry in this group.
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * i + 總數 * c * f;
                    }
                    else if (大運支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * e + 總數 * b * h + 總數 * c * g;
                    }
                    else if (大運支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        // Worked case: year stem "", month stem 丁, period 庚午, natal branches 子, 寅,
                        // 午 and 酉. This entry adds 85. The second part, under 庚/辛, adds 50 for 子,
                        // 30.75 for 寅, 22.5 for 午 and 100 for 酉, or 203.25, so the result is
                        // 288.25.
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * e;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * f + 總數 * c * e;
                    }
                    else if (大運支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * g + 總數 * d * g;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * e + 總數 * c * h;
                    }
                    else if (大運支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * g;
                    }
                }
                else if (月干 == "戊" | 月干 == "己")
                {
                    // Group 戊/己, scored exactly as under the year stem.
                    if (大運支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (大運支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * h;
                    }
                    else if (大運支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * e;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * h + 總數 * c * i;
                    }
                    else if (大運支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * f + 總數 * b * g + 總數 * c * e;
                    }
                    else if (大運支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * f;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // Worked case: year stem "", month stem 戊, period 己未, natal branches 丑, 未,
                        // 戌 and 辰. This entry adds 82.5. The second part, also under 戊/己, adds
                        // 72.5 + 82.5 + 82.5 + 62.5 = 300, for a result of 382.5. The same group
                        // drives both parts because the month stem and the period stem fall in one
                        // pair.
                        總分 += 總數 * a * e + 總數 * b * i + 總數 * c * f;
                    }
                    else if (大運支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * e + 總數 * d * e;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * f + 總數 * c * g;
                    }
                    else if (大運支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * e;
                    }
                }
                else if (月干 == "庚" | 月干 == "辛")
                {
                    // Group 庚/辛, scored exactly as under the year stem.
                    if (大運支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        // In this month-stem copy of the 庚/辛 row, as in the year-stem copy,
                        // entries run from 22.5 for 午 up to 100 for 酉. A listed period branch
                        // therefore never leaves the first part at 0 for a 庚 or 辛 month stem.
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (大運支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * g;
                    }
                    else if (大運支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * f;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * g + 總數 * c * h;
                    }
                    else if (大運支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * i + 總數 * b * e + 總數 * c * f;
                    }
                    else if (大運支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        // Worked case: year stem "", month stem 辛, period 丙午, natal branches 午, 午,
                        // 巳 and 巳. This entry adds only 22.5. The second part under 丙/丁 adds 85
                        // for each 午 and 69.5 for each 巳, 309 in all, so the result is 331.5.
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * i;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * h + 總數 * c * i;
                    }
                    else if (大運支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * f + 總數 * d * f;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * i + 總數 * c * e;
                    }
                    else if (大運支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * f;
                    }
                }
                else if (月干 == "壬" | 月干 == "癸")
                {
                    // Group 壬/癸, scored exactly as under the year stem.
                    if (大運支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        // Month stem 壬 or 癸 with period branch 子 is one of three ways the first
                        // part reaches its ceiling of 100. The other two are 卯 under 甲/乙 and 酉
                        // under 庚/辛.
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (大運支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * e;
                    }
                    else if (大運支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * i;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * e + 總數 * c * g;
                    }
                    else if (大運支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * h + 總數 * b * f + 總數 * c * i;
                    }
                    else if (大運支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * h;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * g + 總數 * c * h;
                    }
                    else if (大運支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        // Worked case: year stem "", month stem 壬, period 戊申, and natal branches 申
                        // in all four pillars. This entry adds 52.75, and the second part under
                        // 戊/己 adds 64 four times, 256, for a result of 308.75.
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * i + 總數 * d * i;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * h + 總數 * c * f;
                    }
                    else if (大運支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * i;
                    }
                }
            }
            else if (日干 != "")
            {
                // Reached only when both the year and month stems are exactly "". Same table
                // again.
                if (日干 == "甲" | 日干 == "乙")
                {
                    // Reached when the year and month stems are both exactly "". For day stem 甲
                    // and period branch 子 this copy adds 75, and the hour stem is not read,
                    // whatever it holds.
                    if (大運支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (大運支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * f;
                    }
                    else if (大運支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * h;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * f + 總數 * c * e;
                    }
                    else if (大運支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * g + 總數 * b * i + 總數 * c * h;
                    }
                    else if (大運支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * g;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * e + 總數 * c * g;
                    }
                    else if (大運支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * h + 總數 * d * h;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        // Worked case: year and month stems "", day stem 乙, period 丁酉, natal
                        // branches 酉, 子, 卯 and 午. This entry adds 0, but the day-stem copy was
                        // still the one chosen, so the hour stem is not tried as a fallback. The
                        // second part under 丙/丁 adds 25 + 0 + 75 + 85 = 185, which is the result.
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * g + 總數 * c * i;
                    }
                    else if (大運支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * h;
                    }
                }
                else if (日干 == "丙" | 日干 == "丁")
                {
                    // Group 丙/丁, scored exactly as under the year stem.
                    if (大運支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (大運支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * i;
                    }
                    else if (大運支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * g;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * i + 總數 * c * f;
                    }
                    else if (大運支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * e + 總數 * b * h + 總數 * c * g;
                    }
                    else if (大運支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        // Worked case: day stem 丙 with the earlier stems "", period 丙午, and 午 in
                        // all four natal branches. This entry adds 85, and each natal 午 adds
                        // another 85 under 丙/丁, giving 85 × 5 = 425.
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * e;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * f + 總數 * c * e;
                    }
                    else if (大運支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * g + 總數 * d * g;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * e + 總數 * c * h;
                    }
                    else if (大運支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * g;
                    }
                }
                else if (日干 == "戊" | 日干 == "己")
                {
                    // Group 戊/己, scored exactly as under the year stem.
                    if (大運支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (大運支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * h;
                    }
                    else if (大運支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * e;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // Worked case: day stem 戊 with the earlier stems "", period 壬辰, and natal
                        // branches 辰 in all four pillars. This entry adds 62.5. The second part
                        // under 壬/癸 gives only 25 per 辰, 100 in all, so the result is 162.5.
                        總分 += 總數 * a * e + 總數 * b * h + 總數 * c * i;
                    }
                    else if (大運支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * f + 總數 * b * g + 總數 * c * e;
                    }
                    else if (大運支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * f;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * i + 總數 * c * f;
                    }
                    else if (大運支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * e + 總數 * d * e;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * f + 總數 * c * g;
                    }
                    else if (大運支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * e;
                    }
                }
                else if (日干 == "庚" | 日干 == "辛")
                {
                    // Group 庚/辛, scored exactly as under the year stem.
                    if (大運支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (大運支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * g;
                    }
                    else if (大運支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * f;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * g + 總數 * c * h;
                    }
                    else if (大運支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * i + 總數 * b * e + 總數 * c * f;
                    }
                    else if (大運支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * i;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * h + 總數 * c * i;
                    }
                    else if (大運支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * f + 總數 * d * f;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        // Worked case: day stem 辛 with the earlier stems "", period 辛酉, and natal
                        // branches 酉 in all four pillars. Both parts hit full-weight entries, 100
                        // here and 4 × 100 in the second part, so the result is the 500 ceiling.
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * i + 總數 * c * e;
                    }
                    else if (大運支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * f;
                    }
                }
                else if (日干 == "壬" | 日干 == "癸")
                {
                    // Group 壬/癸, scored exactly as under the year stem.
                    if (大運支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        // Worked case: day stem 癸 with the earlier stems "", period 壬子, natal
                        // branches 子, 亥, 丑 and 申. This entry adds 100. Under 壬/癸 the branches add
                        // 100 + 68.5 + 37.5 + 52.75 = 258.75, for a result of 358.75.
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (大運支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * e;
                    }
                    else if (大運支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * i;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * e + 總數 * c * g;
                    }
                    else if (大運支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * h + 總數 * b * f + 總數 * c * i;
                    }
                    else if (大運支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * h;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * g + 總數 * c * h;
                    }
                    else if (大運支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * i + 總數 * d * i;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * h + 總數 * c * f;
                    }
                    else if (大運支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * i;
                    }
                }
            }
            else if (時干 != "")
            {
                // The last fallback. If the year, month and day stems are all "", this one is
                // used. If it is "" too, the first part adds 0 and only the second part counts.
                if (時干 == "甲" | 時干 == "乙")
                {
                    // This is the last copy of the first-part lookup. An hour stem outside the ten
                    // listed characters falls through every group test, exactly like an empty one,
                    // and the first part stays at 0.
                    if (大運支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (大運支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * f;
                    }
                    else if (大運支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * h;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * f + 總數 * c * e;
                    }
                    else if (大運支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * g + 總數 * b * i + 總數 * c * h;
                    }
                    else if (大運支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * g;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * e + 總數 * c * g;
                    }
                    else if (大運支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * h + 總數 * d * h;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * g + 總數 * c * i;
                    }
                    else if (大運支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        // Worked case: hour stem 乙 with the other stems "", period 癸亥, natal
                        // branches 亥, 亥, 寅 and 卯. This entry adds 67.75. The second part under 壬/癸
                        // adds 68.5 twice, 32.75 and 50, or 219.75, so the result is 287.5.
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * h;
                    }
                }
                else if (時干 == "丙" | 時干 == "丁")
                {
                    // Group 丙/丁, scored exactly as under the year stem.
                    if (大運支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (大運支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * i;
                    }
                    else if (大運支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * g;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * i + 總數 * c * f;
                    }
                    else if (大運支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * e + 總數 * b * h + 總數 * c * g;
                    }
                    else if (大運支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        // Worked case: hour stem 丁 with the other stems "", period 甲午, natal
                        // branches 寅, 午, 戌 and 申. This entry adds 85, and the second part under
                        // 甲/乙 adds 71.25 + 42.5 + 20 + 15.75 = 149.5, giving 234.5.
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * e;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * f + 總數 * c * e;
                    }
                    else if (大運支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * g + 總數 * d * g;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * e + 總數 * c * h;
                    }
                    else if (大運支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * g;
                    }
                }
                else if (時干 == "戊" | 時干 == "己")
                {
                    // Group 戊/己, scored exactly as under the year stem.
                    if (大運支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (大運支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * h;
                    }
                    else if (大運支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * e;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * h + 總數 * c * i;
                    }
                    else if (大運支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        // Worked case: hour stem 己 with the other stems "", period 丁巳, natal
                        // branches 巳, 酉, 丑 and 午. This entry adds 71.5. Under 丙/丁 the branches add
                        // 69.5 + 25 + 32.5 + 85 = 212, so the result is 283.5.
                        總分 += 總數 * a * f + 總數 * b * g + 總數 * c * e;
                    }
                    else if (大運支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * f;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * i + 總數 * c * f;
                    }
                    else if (大運支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * e + 總數 * d * e;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * f + 總數 * c * g;
                    }
                    else if (大運支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * e;
                    }
                }
                else if (時干 == "庚" | 時干 == "辛")
                {
                    // Group 庚/辛, scored exactly as under the year stem.
                    if (大運支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (大運支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * g;
                    }
                    else if (大運支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * f;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * g + 總數 * c * h;
                    }
                    else if (大運支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * i + 總數 * b * e + 總數 * c * f;
                    }
                    else if (大運支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * i;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * h + 總數 * c * i;
                    }
                    else if (大運支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * f + 總數 * d * f;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        // Worked case: hour stem 辛 with the other stems "", period 己酉, natal
                        // branches 丑, 午, 未 and 戌. This entry adds 100, and the second part under
                        // 戊/己 adds 72.5 + 82.5 × 3 = 320, giving 420.
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * i + 總數 * c * e;
                    }
                    else if (大運支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * f;
                    }
                }
                else if (時干 == "壬" | 時干 == "癸")
                {
                    // Group 壬/癸, scored exactly as under the year stem.
                    if (大運支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (大運支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * e;
                    }
                    else if (大運支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * i;
                    }
                    else if (大運支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (大運支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * e + 總數 * c * g;
                    }
                    else if (大運支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * h + 總數 * b * f + 總數 * c * i;
                    }
                    else if (大運支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * h;
                    }
                    else if (大運支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * g + 總數 * c * h;
                    }
                    else if (大運支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        // Worked case: hour stem 壬 with the other stems "", period 庚申, natal
                        // branches 申, 子, 辰 and 酉. This entry adds 52.75. Under 庚/辛 the branches
                        // add 86.75 + 50 + 57.5 + 100 = 294.25, so the result is 347.
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * i + 總數 * d * i;
                    }
                    else if (大運支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (大運支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * h + 總數 * c * f;
                    }
                    else if (大運支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * i;
                    }
                }
            }
            // Second part. It does not depend on which natal stem the first part used, and it runs
            // even if the first part added nothing. An empty period stem skips it entirely. A null
            // period stem enters the block but matches no group.
            if (大運干 != "")
            {
                // The same table is used with the roles reversed. The period stem's group picks
                // the multipliers, and each natal branch supplies its own shares. For each stem
                // group and branch, the values are identical to the first part's.
                if (大運干 == "甲" | 大運干 == "乙")
                {
                    // Year branch. An empty or unmatched branch falls through the chain and adds
                    // 0.
                    if (年支 == "子")
                    {
                        // Example: period stem 甲 with year branch 子 adds 100 × 0.67 × 0.75 + 100 ×
                        // 0.33 × 0.75 = 75, the same as the first part's 甲/子 entry.
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (年支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * f;
                    }
                    else if (年支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        // Period stem 乙 with natal year branch 寅 adds 71.25. Once this entry
                        // matches, the remaining year-branch tests are skipped, while the separate
                        // month chain below still runs.
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * h;
                    }
                    else if (年支 == "卯")
                    {
                        // Period stem 甲/乙 with natal branch 卯 adds the full 100. With all four
                        // natal branches 卯, this part reaches its maximum of 400.
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (年支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * f + 總數 * c * e;
                    }
                    else if (年支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * g + 總數 * b * i + 總數 * c * h;
                    }
                    else if (年支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * g;
                    }
                    else if (年支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * e + 總數 * c * g;
                    }
                    else if (年支 == "申")
                    {
                        // Four-share branch. This repeats the first part's 甲/乙 entry for 申: 0 +
                        // 7.5 + 5.75 + 2.5 = 15.75.
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * h + 總數 * d * h;
                    }
                    else if (年支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (年支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * g + 總數 * c * i;
                    }
                    else if (年支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        // The year-branch chain ends here. If 年支 matched none of the twelve, for
                        // example because it holds two characters, the year pillar adds 0 and the
                        // month pillar is still scored.
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * h;
                    }
                    // This is a separate if-chain, not an else. All four natal branches are scored
                    // and summed. A branch that appears in more than one pillar is counted once
                    // per pillar.
                    if (月支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        // The month chain reassigns a and b, and c or d where its entry uses them,
                        // before each sum. Whatever the year chain left in them therefore cannot
                        // leak into this pillar's score.
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (月支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * f;
                    }
                    else if (月支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * h;
                    }
                    else if (月支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (月支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * f + 總數 * c * e;
                    }
                    else if (月支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * g + 總數 * b * i + 總數 * c * h;
                    }
                    else if (月支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * g;
                    }
                    else if (月支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * e + 總數 * c * g;
                    }
                    else if (月支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * h + 總數 * d * h;
                    }
                    else if (月支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (月支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * g + 總數 * c * i;
                    }
                    else if (月支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * h;
                    }
                    // Day branch. It is scored with the same table as the year and month branches
                    // and given no extra weight.
                    if (日支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        // If 日支 is "" or null, none of these tests match and the day pillar adds
                        // 0. Period stem 甲 with natal branches 子, 子, "" and null gives a second
                        // part of 75 + 75 + 0 + 0 = 150.
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (日支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * f;
                    }
                    else if (日支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * h;
                    }
                    else if (日支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (日支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * f + 總數 * c * e;
                    }
                    else if (日支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * g + 總數 * b * i + 總數 * c * h;
                    }
                    else if (日支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * g;
                    }
                    else if (日支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * e + 總數 * c * g;
                    }
                    else if (日支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * h + 總數 * d * h;
                    }
                    else if (日支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (日支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * g + 總數 * c * i;
                    }
                    else if (日支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * h;
                    }
                    // Hour branch. It is the last of the four independent additions for this stem
                    // group.
                    if (時支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        // After this hour chain the 甲/乙 second part holds between 0 and 400: four
                        // 酉 branches give 0, four 卯 give 400. Since the first part contributes at
                        // most 100, the method's 500 ceiling follows.
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (時支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * f;
                    }
                    else if (時支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * h;
                    }
                    else if (時支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (時支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * f + 總數 * c * e;
                    }
                    else if (時支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * g + 總數 * b * i + 總數 * c * h;
                    }
                    else if (時支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * g;
                    }
                    else if (時支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * e + 總數 * c * g;
                    }
                    else if (時支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * h + 總數 * d * h;
                    }
                    else if (時支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (時支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * h + 總數 * b * g + 總數 * c * i;
                    }
                    else if (時支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * h;
                    }
                }
                else if (大運干 == "丙" | 大運干 == "丁")
                {
                    // Group 丙/丁. This is the first part's 丙/丁 table applied to each natal branch
                    // in turn.
                    if (年支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        // 子 adds 0 for this group, whichever pillar it sits in.
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (年支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * i;
                    }
                    else if (年支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        // Worked case: year stem 甲, period 丙寅, natal branches 寅, 午, 戌 and 亥. The
                        // first part has already added 71.25 for 寅 under 甲/乙, and this year-branch
                        // entry adds 75, so the running total is 146.25.
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * g;
                    }
                    else if (年支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (年支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * i + 總數 * c * f;
                    }
                    else if (年支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * e + 總數 * b * h + 總數 * c * g;
                    }
                    else if (年支 == "午")
                    {
                        // Example: natal 午 adds 37 + 15 + 33 = 85 here.
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * e;
                    }
                    else if (年支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * f + 總數 * c * e;
                    }
                    else if (年支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * g + 總數 * d * g;
                    }
                    else if (年支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        // Natal 酉 adds 25 per pillar under 丙/丁. Four 酉 branches would give 100, as
                        // much as a single full-weight entry.
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (年支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * e + 總數 * c * h;
                    }
                    else if (年支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * g;
                    }
                    // Month branch, scored independently of the year branch.
                    if (月支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (月支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * i;
                    }
                    else if (月支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * g;
                    }
                    else if (月支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (月支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * i + 總數 * c * f;
                    }
                    else if (月支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * e + 總數 * b * h + 總數 * c * g;
                    }
                    else if (月支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        // In the worked case the month branch 午 adds 85, bringing the running
                        // total to 71.25 + 75 + 85 = 231.25.
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * e;
                    }
                    else if (月支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * f + 總數 * c * e;
                    }
                    else if (月支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * g + 總數 * d * g;
                    }
                    else if (月支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (月支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * e + 總數 * c * h;
                    }
                    else if (月支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * g;
                    }
                    // Day branch, scored independently of the others.
                    if (日支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (日支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * i;
                    }
                    else if (日支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * g;
                    }
                    else if (日支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (日支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * i + 總數 * c * f;
                    }
                    else if (日支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * e + 總數 * b * h + 總數 * c * g;
                    }
                    else if (日支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * e;
                    }
                    else if (日支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * f + 總數 * c * e;
                    }
                    else if (日支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * g + 總數 * d * g;
                    }
                    else if (日支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (日支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // In the same worked case the day branch 戌 adds 60 × 0.5 + 10 × 1 + 30 ×
                        // 0.25 = 47.5, so the total stands at 278.75.
                        總分 += 總數 * a * g + 總數 * b * e + 總數 * c * h;
                    }
                    else if (日支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * g;
                    }
                    // Hour branch, scored independently of the others.
                    if (時支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (時支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * i;
                    }
                    else if (時支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * g;
                    }
                    else if (時支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (時支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * i + 總數 * c * f;
                    }
                    else if (時支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * e + 總數 * b * h + 總數 * c * g;
                    }
                    else if (時支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * e;
                    }
                    else if (時支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * f + 總數 * c * e;
                    }
                    else if (時支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * g + 總數 * d * g;
                    }
                    else if (時支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (時支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * g + 總數 * b * e + 總數 * c * h;
                    }
                    else if (時支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        // The hour branch 亥 closes the worked case with 0 + 12.75 + 11.5 = 24.25,
                        // and the method returns 71.25 + 75 + 85 + 47.5 + 24.25 = 303.
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * g;
                    }
                }
                else if (大運干 == "戊" | 大運干 == "己")
                {
                    // Group 戊/己. This is the first part's 戊/己 table applied to each natal branch
                    // in turn.
                    if (年支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (年支 == "丑")
                    {
                        // Example: natal 丑 adds 60 + 5 + 7.5 = 72.5.
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * h;
                    }
                    else if (年支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * e;
                    }
                    else if (年支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        // Natal 卯 adds nothing under 戊/己 in any pillar. A chart whose four
                        // branches are all 卯 therefore gets a second part of 0 from a 戊 or 己
                        // period stem.
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (年支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * h + 總數 * c * i;
                    }
                    else if (年支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * f + 總數 * b * g + 總數 * c * e;
                    }
                    else if (年支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * f;
                    }
                    else if (年支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * i + 總數 * c * f;
                    }
                    else if (年支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * e + 總數 * d * e;
                    }
                    else if (年支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (年支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * f + 總數 * c * g;
                    }
                    else if (年支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * e;
                    }
                    // Month branch, scored independently of the year branch.
                    if (月支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (月支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * h;
                    }
                    else if (月支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * e;
                    }
                    else if (月支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (月支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * h + 總數 * c * i;
                    }
                    else if (月支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * f + 總數 * b * g + 總數 * c * e;
                    }
                    else if (月支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * f;
                    }
                    else if (月支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // Continuing the case of month stem 戊, period 己未 and natal branches 丑, 未,
                        // 戌, 辰: the first part gave 82.5 and the year 丑 added 72.5. This month 未
                        // adds 60 + 0 + 22.5 = 82.5, for a total of 237.5.
                        總分 += 總數 * a * e + 總數 * b * i + 總數 * c * f;
                    }
                    else if (月支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * e + 總數 * d * e;
                    }
                    else if (月支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (月支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * f + 總數 * c * g;
                    }
                    else if (月支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * e;
                    }
                    // Day branch, scored independently of the others.
                    if (日支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (日支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * h;
                    }
                    else if (日支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * e;
                    }
                    else if (日支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (日支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * h + 總數 * c * i;
                    }
                    else if (日支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * f + 總數 * b * g + 總數 * c * e;
                    }
                    else if (日支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * f;
                    }
                    else if (日支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * i + 總數 * c * f;
                    }
                    else if (日支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * e + 總數 * d * e;
                    }
                    else if (日支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (日支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // In that case the day 戌 adds 60 + 7.5 + 15 = 82.5, for a total of 320.
                        總分 += 總數 * a * e + 總數 * b * f + 總數 * c * g;
                    }
                    else if (日支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * e;
                    }
                    // Hour branch, scored independently of the others.
                    if (時支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (時支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * h;
                    }
                    else if (時支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * e;
                    }
                    else if (時支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * i + 總數 * b * i;
                    }
                    else if (時支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // The hour 辰 finishes that case with 60 + 2.5 + 0 = 62.5, so the method
                        // returns 382.5.
                        總分 += 總數 * a * e + 總數 * b * h + 總數 * c * i;
                    }
                    else if (時支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * f + 總數 * b * g + 總數 * c * e;
                    }
                    else if (時支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * f;
                    }
                    else if (時支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * i + 總數 * c * f;
                    }
                    else if (時支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * e + 總數 * d * e;
                    }
                    else if (時支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (時支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * e + 總數 * b * f + 總數 * c * g;
                    }
                    else if (時支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * e;
                    }
                }
                else if (大運干 == "庚" | 大運干 == "辛")
                {
                    // Group 庚/辛. This is the first part's 庚/辛 table applied to each natal branch
                    // in turn.
                    if (年支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        // Worked case from a month-stem chart (month 丁, period 庚午, natal branches
                        // 子, 寅, 午, 酉): the first part gave 85, and natal 子 here adds 50, for a
                        // total of 135.
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (年支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * g;
                    }
                    else if (年支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * f;
                    }
                    else if (年支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (年支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * g + 總數 * c * h;
                    }
                    else if (年支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * i + 總數 * b * e + 總數 * c * f;
                    }
                    else if (年支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * i;
                    }
                    else if (年支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * h + 總數 * c * i;
                    }
                    else if (年支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * f + 總數 * d * f;
                    }
                    else if (年支 == "酉")
                    {
                        // Natal 酉 adds the full 100 for this group.
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (年支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * i + 總數 * c * e;
                    }
                    else if (年支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * f;
                    }
                    // Month branch, scored independently of the year branch.
                    if (月支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (月支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * g;
                    }
                    else if (月支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        // In that case the month 寅 adds 13.5 + 0 + 17.25 = 30.75, for a total of
                        // 165.75.
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * f;
                    }
                    else if (月支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (月支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * g + 總數 * c * h;
                    }
                    else if (月支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * i + 總數 * b * e + 總數 * c * f;
                    }
                    else if (月支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * i;
                    }
                    else if (月支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * h + 總數 * c * i;
                    }
                    else if (月支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * f + 總數 * d * f;
                    }
                    else if (月支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (月支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * i + 總數 * c * e;
                    }
                    else if (月支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * f;
                    }
                    // Day branch, scored independently of the others.
                    if (日支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (日支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * g;
                    }
                    else if (日支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * f;
                    }
                    else if (日支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (日支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * g + 總數 * c * h;
                    }
                    else if (日支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * i + 總數 * b * e + 總數 * c * f;
                    }
                    else if (日支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        // The day 午 adds 0 + 22.5 + 0 = 22.5 in that case, for a total of 188.25.
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * i;
                    }
                    else if (日支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * h + 總數 * c * i;
                    }
                    else if (日支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * f + 總數 * d * f;
                    }
                    else if (日支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (日支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * i + 總數 * c * e;
                    }
                    else if (日支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * f;
                    }
                    // Hour branch, scored independently of the others.
                    if (時支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (時支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * g;
                    }
                    else if (時支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * f;
                    }
                    else if (時支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * h + 總數 * b * h;
                    }
                    else if (時支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * g + 總數 * c * h;
                    }
                    else if (時支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * i + 總數 * b * e + 總數 * c * f;
                    }
                    else if (時支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * i;
                    }
                    else if (時支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * h + 總數 * c * i;
                    }
                    else if (時支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * f + 總數 * d * f;
                    }
                    else if (時支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        // The hour 酉 adds the full 100, so that case returns 288.25.
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (時支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * f + 總數 * b * i + 總數 * c * e;
                    }
                    else if (時支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * f;
                    }
                }
                else if (大運干 == "壬" | 大運干 == "癸")
                {
                    // Group 壬/癸. This is the first part's 壬/癸 table applied to each natal branch
                    // in turn.
                    if (年支 == "子")
                    {
                        // Natal 子 adds the full 100 for this group.
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (年支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * e;
                    }
                    else if (年支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * i;
                    }
                    else if (年支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (年支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // Natal 辰 adds 0 + 10 + 15 = 25 under 壬/癸. With 辰 in all four pillars the
                        // second part is 100, which is how the day-stem case with period 壬辰
                        // returns 162.5.
                        總分 += 總數 * a * i + 總數 * b * e + 總數 * c * g;
                    }
                    else if (年支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * h + 總數 * b * f + 總數 * c * i;
                    }
                    else if (年支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * h;
                    }
                    else if (年支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * g + 總數 * c * h;
                    }
                    else if (年支 == "申")
                    {
                        // Example: natal 申 adds 42.75 + 10 + 0 + 0 = 52.75.
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * i + 總數 * d * i;
                    }
                    else if (年支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (年支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * h + 總數 * c * f;
                    }
                    else if (年支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * i;
                    }
                    // Month branch, scored independently of the year branch.
                    if (月支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (月支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * e;
                    }
                    else if (月支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * i;
                    }
                    else if (月支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (月支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * e + 總數 * c * g;
                    }
                    else if (月支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * h + 總數 * b * f + 總數 * c * i;
                    }
                    else if (月支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * h;
                    }
                    else if (月支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * g + 總數 * c * h;
                    }
                    else if (月支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * i + 總數 * d * i;
                    }
                    else if (月支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (月支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * h + 總數 * c * f;
                    }
                    else if (月支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        // Worked case from the day-stem chart (day 癸, period 壬子, natal branches 子,
                        // 亥, 丑, 申): after 100 from the first part and 100 for the year 子, this
                        // month 亥 adds 60 + 8.5 + 0 = 68.5, for a total of 268.5.
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * i;
                    }
                    // Day branch, scored independently of the others.
                    if (日支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (日支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        // The day 丑 adds 0 + 7.5 + 30 = 37.5 in that case, for a total of 306.
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * e;
                    }
                    else if (日支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * i;
                    }
                    else if (日支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (日支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * e + 總數 * c * g;
                    }
                    else if (日支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * h + 總數 * b * f + 總數 * c * i;
                    }
                    else if (日支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * h;
                    }
                    else if (日支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * g + 總數 * c * h;
                    }
                    else if (日支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * i + 總數 * d * i;
                    }
                    else if (日支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (日支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * h + 總數 * c * f;
                    }
                    else if (日支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * i;
                    }
                    // Hour branch, scored independently of the others.
                    if (時支 == "子")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * e + 總數 * b * e;
                    }
                    else if (時支 == "丑")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * f + 總數 * c * e;
                    }
                    else if (時支 == "寅")
                    {
                        a = 0.54;
                        b = 0.23;
                        c = 0.23;
                        總分 += 總數 * a * g + 總數 * b * h + 總數 * c * i;
                    }
                    else if (時支 == "卯")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * g + 總數 * b * g;
                    }
                    else if (時支 == "辰")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * e + 總數 * c * g;
                    }
                    else if (時支 == "巳")
                    {
                        a = 0.54;
                        b = 0.30;
                        c = 0.16;
                        總分 += 總數 * a * h + 總數 * b * f + 總數 * c * i;
                    }
                    else if (時支 == "午")
                    {
                        a = 0.37;
                        b = 0.30;
                        c = 0.33;
                        總分 += 總數 * a * h + 總數 * b * i + 總數 * c * h;
                    }
                    else if (時支 == "未")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * g + 總數 * c * h;
                    }
                    else if (時支 == "申")
                    {
                        a = 0.57;
                        b = 0.10;
                        c = 0.23;
                        d = 0.10;
                        // The hour 申 adds 42.75 + 10 + 0 + 0 = 52.75, so that case returns 358.75.
                        總分 += 總數 * a * f + 總數 * b * e + 總數 * c * i + 總數 * d * i;
                    }
                    else if (時支 == "酉")
                    {
                        a = 0.67;
                        b = 0.33;
                        總分 += 總數 * a * f + 總數 * b * f;
                    }
                    else if (時支 == "戌")
                    {
                        a = 0.6;
                        b = 0.10;
                        c = 0.30;
                        總分 += 總數 * a * i + 總數 * b * h + 總數 * c * f;
                    }
                    else if (時支 == "亥")
                    {
                        a = 0.6;
                        b = 0.17;
                        c = 0.23;
                        // This is the last entry the method can evaluate, and only the return
                        // follows it. Hour 亥 under 壬/癸 adds 60 + 8.5 + 0 = 68.5, matching the
                        // first-part entry for natal stem 壬 or 癸 with period branch 亥.
                        總分 += 總數 * a * e + 總數 * b * g + 總數 * c * i;
                    }
                }
            }

            // The sum is returned without being divided by anything, so it ranges from 0 to 500.
            // Example: year stem 甲, period 甲子, and all four natal branches 卯 give 75 + 4 × 100 =
            // 475. Because the shares and multipliers are binary doubles, totals can carry tiny
            // rounding residues, so compare results with a tolerance rather than with ==.
            return 總分;

        }
    }
}
