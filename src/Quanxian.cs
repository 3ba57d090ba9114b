/*
 * Converts between the ticked state of a group of three to seven CheckBox controls and a single
 * integer code, in both directions. Each Getquanxian overload reads the Checked flags of its boxes
 * and returns a code from a fixed table. Each Getquanxian1 overload takes a code and ticks the
 * boxes that code stands for. The codes are table entries, not bit masks, so an encoder and the
 * decoder with the same box count must list the same pairs for a value to survive a round trip.
 * Nothing is kept between calls; all state lives in the controls passed in.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace 电梯管理系统
{
    /// <summary>
    /// Has no fields and only static methods, so callers go through the class name and no instance
    /// state is shared between calls. Overloads are chosen by box count, and the encoder and
    /// decoder for one count form a pair that must be changed together.
    /// </summary>
    class Quanxian
    {
        //6个item
        public static int Getquanxian(CheckBox cb1, CheckBox cb2, CheckBox cb3, CheckBox cb4, CheckBox cb5,CheckBox cb6)
        {
            // Starts at 0, which is returned when cb1 is unticked and the one rule below that
            // skips cb1 does not match, for example when only cb2 and cb3 are ticked.
            int q = 0;
            // The if statements have no else, so every rule is tested and the last true one sets
            // q. Rules run from one box up to all six, and each set with cb1 ticked has its own
            // rule. That set's rule is the largest one that matches, so it is the last to fire.
            // Example with cb1, cb3 and cb6 ticked: q becomes 5 here, 20 at the cb3 pair, 16 at
            // the cb6 pair and finally 136 at the cb1+cb3+cb6 triple.
            if (cb1.Checked)
                q = 5;
            // Pairs of cb1 with one other box: five rules, one for each of cb2 to cb6. The values
            // are not in size order (cb6 gives 16, below cb3's 20), so no arithmetic links a code
            // to its boxes.
            if (cb1.Checked && cb2.Checked)
                q = 15;
            if (cb1.Checked && cb3.Checked)
                q = 20;
            if (cb1.Checked && cb4.Checked)
                q = 25;
            if (cb1.Checked && cb5.Checked)
                q = 30;
            if (cb1.Checked && cb6.Checked)
                q = 16;
            // Triples of cb1 with two of cb2 to cb6. There are ten such triples and ten rules, so
            // each triple gets its own value. Any later rule that matches will still override it.
            if (cb1.Checked && cb2.Checked && cb3.Checked)
                q = 18;
            if (cb1.Checked && cb2.Checked && cb4.Checked)
                q = 23;
            if (cb1.Checked && cb2.Checked && cb5.Checked)
                q = 27;
            if (cb1.Checked && cb2.Checked && cb6.Checked)
                q = 126;
            if (cb1.Checked && cb3.Checked && cb4.Checked)
                q = 33;
            if (cb1.Checked && cb3.Checked && cb5.Checked)
                q = 37;
            if (cb1.Checked && cb3.Checked && cb6.Checked)
                q = 136;
            if (cb1.Checked && cb4.Checked && cb5.Checked)
                q = 44;
            if (cb1.Checked && cb4.Checked && cb6.Checked)
                q = 146;
            if (cb1.Checked && cb5.Checked && cb6.Checked)
                q = 156;
            // Four-box sets with cb1. The same value for the same boxes is used in the five-box
            // overload (for example 56 for cb1 to cb4), so a five-box group can read codes for
            // those sets written here.
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb4.Checked)
                q = 56;
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb5.Checked)
                q = 63;
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb6.Checked)
                q = 245;
            if (cb1.Checked && cb2.Checked && cb4.Checked && cb5.Checked)
                q = 69;
            if (cb1.Checked && cb2.Checked && cb4.Checked && cb6.Checked)
                q = 246;
            if (cb1.Checked && cb2.Checked && cb5.Checked && cb6.Checked)
                q = 247;
            if (cb1.Checked && cb3.Checked && cb4.Checked && cb5.Checked)
                q = 75;
            if (cb1.Checked && cb3.Checked && cb4.Checked && cb6.Checked)
                q = 248;
            if (cb1.Checked && cb3.Checked && cb5.Checked && cb6.Checked)
                q = 249;
            if (cb1.Checked && cb4.Checked && cb5.Checked && cb6.Checked)
                q = 250;
            // Five-box sets with cb1. Five rules cover the five ways to leave one of cb2 to cb6
            // out. With cb1 to cb5 ticked and cb6 clear, q ends at 99, the same code the five-box
            // overload gives for all five ticked.
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb4.Checked && cb5.Checked)
                q = 99;
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb4.Checked && cb6.Checked)
                q = 251;
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb5.Checked && cb6.Checked)
                q = 244;
            if (cb1.Checked && cb2.Checked && cb4.Checked && cb5.Checked && cb6.Checked)
                q = 252;
            if (cb1.Checked && cb3.Checked && cb4.Checked && cb5.Checked && cb6.Checked)
                q = 253;
            // This is the only rule in this overload that does not require cb1. If cb2 to cb6 are
            // ticked and cb1 is not, the result is 254. If cb1 is ticked as well, the next rule
            // runs after this one and replaces 254 with 255.
            if (cb2.Checked && cb3.Checked && cb4.Checked && cb5.Checked && cb6.Checked)
                q = 254;
            // All six ticked gives 255. It is the last rule, so nothing can override it.
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb4.Checked && cb5.Checked && cb6.Checked)
                q = 255;
            // Returns one of the table values or 0. Getquanxian1 with the same six boxes reverses
            // it.
            return q;
        }
        //五个item的时候
        public static int Getquanxian(CheckBox cb1, CheckBox cb2, CheckBox cb3, CheckBox cb4, CheckBox cb5)
        {
            // Same last-match scheme as the six-box overload, but without any cb6 rules. Every
            // rule here requires cb1, so an unticked cb1 always returns 0 whatever the other four
            // boxes show.
            int q = 0;
            // Example with cb1, cb2 and cb4 ticked: 5 here, then 15 at the cb2 pair, 25 at the cb4
            // pair, then 23 at the cb1+cb2+cb4 triple. No later rule matches, so the result is 23.
            if (cb1.Checked)
                q = 5;
            if (cb1.Checked && cb2.Checked)
                q = 15;
            if (cb1.Checked && cb3.Checked)
                q = 20;
            if (cb1.Checked && cb4.Checked)
                q = 25;
            if (cb1.Checked && cb5.Checked)
                q = 30;
            // The six triples of cb1 with two of cb2 to cb5 keep the same values as in the six-
            // and seven-box overloads.
            if (cb1.Checked && cb2.Checked && cb3.Checked)
                q = 18;
            if (cb1.Checked && cb2.Checked && cb4.Checked)
                q = 23;
            if (cb1.Checked && cb2.Checked && cb5.Checked)
                q = 27;
            if (cb1.Checked && cb3.Checked && cb4.Checked)
                q = 33;
            if (cb1.Checked && cb3.Checked && cb5.Checked)
                q = 37;
            if (cb1.Checked && cb4.Checked && cb5.Checked)
                q = 44;
            // The four-box rules list every way to drop one of cb2 to cb5. Together with the
            // earlier groups, every set that includes cb1 has exactly one value.
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb4.Checked)
                q = 56;
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb5.Checked)
                q = 63;
            if (cb1.Checked && cb2.Checked && cb4.Checked && cb5.Checked)
                q = 69;
            if (cb1.Checked && cb3.Checked && cb4.Checked && cb5.Checked)
                q = 75;
            // All five ticked gives 99. This is the last rule, so it cannot be overridden.
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb4.Checked && cb5.Checked)
                q = 99;
            // The highest value this overload can return is 99. The five-box Getquanxian1 lists
            // each value returned here, so a round trip restores the same boxes.
            return q;
        }
        //提取四个item的
        public static int Getquanxian(CheckBox cb1, CheckBox cb2, CheckBox cb3, CheckBox cb4)
        {
            // Subset of the five-box table limited to cb1 to cb4. Every rule requires cb1, so the
            // only possible results are 0, 5, 15, 20, 25, 18, 23, 33 and 56.
            int q = 0;
            // Later rules override earlier ones. For example, cb1+cb3+cb4 passes through 5, 20 and
            // 25 and ends at 33.
            if (cb1.Checked)
                q = 5;
            if (cb1.Checked && cb2.Checked)
                q = 15;
            if (cb1.Checked && cb3.Checked)
                q = 20;
            if (cb1.Checked && cb4.Checked)
                q = 25;
            // Three-box rules. cb1+cb2+cb3 gives 18, which is lower than the pair codes 20 and 25.
            // Only the order of the rules, not the size of the numbers, decides which value wins.
            if (cb1.Checked && cb2.Checked && cb3.Checked)
                q = 18;
            if (cb1.Checked && cb2.Checked && cb4.Checked)
                q = 23;
            if (cb1.Checked && cb3.Checked && cb4.Checked)
                q = 33;
            // All four ticked gives 56, the same value the five-box overload gives for cb1 to cb4.
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb4.Checked)
                q = 56;
            // The four-box Getquanxian1 has a case for each value this can return. Any other value
            // sent to that decoder hits its default and clears the boxes.
            return q;
        }
        //提取3个item
        public static int Getquanxian(CheckBox cb1, CheckBox cb2, CheckBox cb3)
        {
            // Smallest table. cb1 alone gives 5, cb1+cb2 gives 15, cb1+cb3 gives 20 and all three
            // give 18. Any set without cb1 gives 0.
            int q = 0;
            // Example with all three ticked: 5, then 15, then 20, then 18 from the final rule.
            if (cb1.Checked)
                q = 5;
            if (cb1.Checked && cb2.Checked)
                q = 15;
            if (cb1.Checked && cb3.Checked)
                q = 20;
            // This rule must stay last. If it moved above the pair rules, the cb1+cb3 rule would
            // run after it and leave 20 for all three ticked.
            if (cb1.Checked && cb2.Checked && cb3.Checked)
                q = 18;
            // The three-box Getquanxian1 decodes each of these four values, and its default clears
            // all three boxes for anything else, including 0.
            return q;
        }

        //7个item的时候
        public static int Getquanxian(CheckBox cb1, CheckBox cb2, CheckBox cb3, CheckBox cb4, CheckBox cb5, CheckBox cb6, CheckBox cb7)
        {
            // Uses the six-box values for every set that leaves cb7 out, except the full cb1 to
            // cb6 set, which is 255 here as well. Sets that include cb7 get their own values. The
            // one value that differs in meaning is 254, which stands for cb1, cb4, cb5, cb6 and
            // cb7 here but for cb2 to cb6 in the six-box overload.
            int q = 0;
            // Same last-match order as the other encoders: one box, then pairs, triples and larger
            // sets with cb1, then all seven. With cb1, cb6 and cb7 ticked, q goes 5, 16, 17 and
            // ends at 176 at the cb1+cb6+cb7 triple.
            if (cb1.Checked)
                q = 5;
            if (cb1.Checked && cb2.Checked)
                q = 15;
            if (cb1.Checked && cb3.Checked)
                q = 20;
            if (cb1.Checked && cb4.Checked)
                q = 25;
            if (cb1.Checked && cb5.Checked)
                q = 30;
            // cb6 and cb7 paired with cb1 give 16 and 17. These values are lower than the cb3 to
            // cb5 pairs, so larger codes do not mean more boxes.
            if (cb1.Checked && cb6.Checked)
                q = 16;
            if (cb1.Checked && cb7.Checked)
                q = 17;
            // Triples: fifteen rules, one for each pair chosen from cb2 to cb7 alongside cb1.
            // Codes ending in 6 or 7 mark triples with cb6 or cb7 here, though the four-box and
            // larger codes do not follow that pattern.
            if (cb1.Checked && cb2.Checked && cb3.Checked)
                q = 18;
            if (cb1.Checked && cb2.Checked && cb4.Checked)
                q = 23;
            if (cb1.Checked && cb2.Checked && cb5.Checked)
                q = 27;
            if (cb1.Checked && cb2.Checked && cb6.Checked)
                q = 126;
            if (cb1.Checked && cb2.Checked && cb7.Checked)
                q = 127;
            if (cb1.Checked && cb3.Checked && cb4.Checked)
                q = 33;
            if (cb1.Checked && cb3.Checked && cb5.Checked)
                q = 37;
            if (cb1.Checked && cb3.Checked && cb6.Checked)
                q = 136;
            if (cb1.Checked && cb3.Checked && cb7.Checked)
                q = 137;
            if (cb1.Checked && cb4.Checked && cb5.Checked)
                q = 44;
            if (cb1.Checked && cb4.Checked && cb6.Checked)
                q = 146;
            if (cb1.Checked && cb4.Checked && cb7.Checked)
                q = 147;
            if (cb1.Checked && cb5.Checked && cb6.Checked)
                q = 156;
            if (cb1.Checked && cb5.Checked && cb7.Checked)
                q = 157;
            if (cb1.Checked && cb6.Checked && cb7.Checked)
                q = 176;
            // Twenty four-box rules, one for each choice of three from cb2 to cb7. The entries
            // without cb7 reuse the six-box values (56, 63, 245, 69, 246, 247, 75, 248, 249, 250).
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb4.Checked)
                q = 56;
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb5.Checked)
                q = 63;
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb6.Checked)
                q = 245;
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb7.Checked)
                q = 138;
            if (cb1.Checked && cb2.Checked && cb4.Checked && cb5.Checked)
                q = 69;
            if (cb1.Checked && cb2.Checked && cb4.Checked && cb6.Checked)
                q = 246;
            if (cb1.Checked && cb2.Checked && cb4.Checked && cb7.Checked)
                q = 149;
            if (cb1.Checked && cb2.Checked && cb5.Checked && cb6.Checked)
                q = 247;
            if (cb1.Checked && cb2.Checked && cb5.Checked && cb7.Checked)
                q = 159;
            if (cb1.Checked && cb2.Checked && cb6.Checked && cb7.Checked)
                q = 178;
            if (cb1.Checked && cb3.Checked && cb4.Checked && cb5.Checked)
                q = 75;
            if (cb1.Checked && cb3.Checked && cb4.Checked && cb6.Checked)
                q = 248;
            if (cb1.Checked && cb3.Checked && cb4.Checked && cb7.Checked)
                q = 169;
            if (cb1.Checked && cb3.Checked && cb5.Checked && cb6.Checked)
                q = 249;
            if (cb1.Checked && cb3.Checked && cb5.Checked && cb7.Checked)
                q = 179;
            if (cb1.Checked && cb3.Checked && cb6.Checked && cb7.Checked)
                q = 173;
            if (cb1.Checked && cb4.Checked && cb5.Checked && cb6.Checked)
                q = 250;
            if (cb1.Checked && cb4.Checked && cb5.Checked && cb7.Checked)
                q = 187;
            if (cb1.Checked && cb4.Checked && cb6.Checked && cb7.Checked)
                q = 174;
            if (cb1.Checked && cb5.Checked && cb6.Checked && cb7.Checked)
                q = 184;
            // Fifteen five-box rules. The sets without cb7 reuse the six-box values. The one
            // without cb6 or cb7 (cb1 to cb5) is 99.
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb4.Checked && cb5.Checked)
                q = 99;
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb4.Checked && cb6.Checked)
                q = 251;
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb4.Checked && cb7.Checked)
                q = 197;
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb5.Checked && cb6.Checked)
                q = 244;
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb5.Checked && cb7.Checked)
                q = 107;
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb6.Checked && cb7.Checked)
                q = 175;
            if (cb1.Checked && cb2.Checked && cb4.Checked && cb5.Checked && cb6.Checked)
                q = 252;
            if (cb1.Checked && cb2.Checked && cb4.Checked && cb5.Checked && cb7.Checked)
                q = 117;
            if (cb1.Checked && cb2.Checked && cb4.Checked && cb6.Checked && cb7.Checked)
                q = 181;
            if (cb1.Checked && cb2.Checked && cb5.Checked && cb6.Checked && cb7.Checked)
                q = 185;
            if (cb1.Checked && cb3.Checked && cb4.Checked && cb5.Checked && cb6.Checked)
                q = 253;
            if (cb1.Checked && cb3.Checked && cb4.Checked && cb5.Checked && cb7.Checked)
                q = 129;
            if (cb1.Checked && cb3.Checked && cb4.Checked && cb6.Checked && cb7.Checked)
                q = 182;
            if (cb1.Checked && cb3.Checked && cb5.Checked && cb6.Checked && cb7.Checked)
                q = 186;
            // cb1, cb4, cb5, cb6 and cb7 give 254. The same number in the six-box decoder ticks a
            // different set, so values must only be read back with the decoder of the same box
            // count.
            if (cb1.Checked && cb4.Checked && cb5.Checked && cb6.Checked && cb7.Checked)
                q = 254;
            // This is the only rule here that does not require cb1. cb2, cb3, cb4, cb5 and cb7
            // give 139 whether or not cb6 is ticked, because every rule after it needs cb1. If cb1
            // is ticked too, a later six-box rule replaces the value, for example 168 when cb6 is
            // clear.
            if (cb2.Checked && cb3.Checked && cb4.Checked && cb5.Checked && cb7.Checked)
                q = 139;
            // Six-box rules. Each leaves out one of cb2 to cb7, and they run after every smaller
            // rule. cb1 to cb6 with cb7 clear gives 255, matching the six-box overload.
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb4.Checked && cb5.Checked && cb6.Checked)
                q = 255;
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb4.Checked && cb5.Checked && cb7.Checked)
                q = 168;
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb4.Checked && cb6.Checked && cb7.Checked)
                q = 183;
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb5.Checked && cb6.Checked && cb7.Checked)
                q = 188;
            if (cb1.Checked && cb2.Checked && cb4.Checked && cb5.Checked && cb6.Checked && cb7.Checked)
                q = 189;
            if (cb1.Checked && cb3.Checked && cb4.Checked && cb5.Checked && cb6.Checked && cb7.Checked)
                q = 167;
            // All seven ticked gives 177. It is the final rule, so it overrides all the others.
            if (cb1.Checked && cb2.Checked && cb3.Checked && cb4.Checked && cb5.Checked && cb6.Checked && cb7.Checked)
                q = 177;

            // Returns 0, 139 or a value that the seven-box Getquanxian1 lists as a case.
            return q;
        }

        //处理6个item
        public static void Getquanxian1(int quanxian, CheckBox cb1, CheckBox cb2, CheckBox cb3, CheckBox cb4, CheckBox cb5, CheckBox cb6)
        {
            // A C# switch cannot repeat a case label, so each value maps to one set of boxes. The
            // branches only set Checked to true and never clear a box, so boxes outside the
            // decoded set keep whatever state they had before. Callers need to start from unticked
            // boxes to see exactly the stored set.
            switch (quanxian)
            {
                // The cases follow the order of the matching encoder's rules. For example, 5 ticks
                // only cb1, and 16 ticks cb1 and cb6.
                case 5:
                    cb1.Checked = true;
                    break;
                case 15:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    break;
                case 20:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    break;
                case 25:
                    cb1.Checked = true;
                    cb4.Checked = true;
                    break;
                case 30:
                    cb1.Checked = true;
                    cb5.Checked = true;
                    break;
                case 16:
                    cb1.Checked = true;
                    cb6.Checked = true;
                    break;
                case 18:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    break;
                case 23:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb4.Checked = true;
                    break;
                case 27:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb5.Checked = true;
                    break;
                case 126:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb6.Checked = true;
                    break;
                case 33:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    break;
                case 37:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb5.Checked = true;
                    break;
                case 136:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb6.Checked = true;
                    break;
                case 44:
                    cb1.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    break;
                case 146:
                    cb1.Checked = true;
                    cb4.Checked = true;
                    cb6.Checked = true;
                    break;
                case 156:
                    cb1.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    break;
                case 56:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    break;
                case 63:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb5.Checked = true;
                    break;
                // 245 ticks cb1, cb2, cb3 and cb6. This matches the four-box rule that gives 245
                // in the six-box Getquanxian.
                case 245:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb6.Checked = true;
                    break;
                case 69:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    break;
                case 246:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb4.Checked = true;
                    cb6.Checked = true;
                    break;
                case 247:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    break;
                case 75:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    break;
                case 248:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb6.Checked = true;
                    break;
                case 249:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    break;
                case 250:
                    cb1.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    break;
                case 99:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    break;
                case 251:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb6.Checked = true;
                    break;
                case 244:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    break;
                case 252:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    break;
                case 253:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    break;
                // 254 is the only case here without cb1. It ticks cb2 to cb6 and leaves cb1 as it
                // was, which undoes the encoder's cb2-to-cb6 rule.
                case 254:
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    break;
                // 255 ticks all six. There is no default branch after it, so a value not listed,
                // including 0, leaves every box as it was instead of clearing them.
                case 255:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    break;
            }
        }
        //处理五个item
        public static void Getquanxian1(int quanxian, CheckBox cb1, CheckBox cb2, CheckBox cb3, CheckBox cb4, CheckBox cb5)
        {
            // Decoder for the five-box Getquanxian. Listed values tick their boxes and leave the
            // rest unchanged. Any other value goes to the default branch and clears all five
            // boxes.
            switch (quanxian)
            {
                // Example: 23 reaches the case that ticks cb1, cb2 and cb4, the same set that
                // produced 23 in the encoder.
                case 5:
                    cb1.Checked = true;
                    break;
                case 15:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    break;
                case 20:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    break;
                case 25:
                    cb1.Checked = true;
                    cb4.Checked = true;
                    break;
                case 30:
                    cb1.Checked = true;
                    cb5.Checked = true;
                    break;
                case 18:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    break;
                case 23:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb4.Checked = true;
                    break;
                case 27:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb5.Checked = true;
                    break;
                case 33:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    break;
                case 37:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb5.Checked = true;
                    break;
                case 44:
                    cb1.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    break;
                case 56:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    break;
                case 63:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb5.Checked = true;
                    break;
                case 69:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    break;
                case 75:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    break;
                case 99:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    break;
                // Reached by 0 (cb1 was unticked when encoded) and by values from other overloads
                // that are not listed here, such as 16 or 255. In these cases all five boxes are
                // cleared.
                default :
                    cb1.Checked = false;
                    cb2.Checked = false;
                    cb3.Checked = false;
                    cb4.Checked = false;
                    cb5.Checked = false;
                    break;
            }
        }
        //处理4个item
        public static void Getquanxian1(int quanxian, CheckBox cb1, CheckBox cb2, CheckBox cb3, CheckBox cb4 )
        {
            // Decoder for the four-box Getquanxian. Its cases are the nine values that encoder can
            // return, not counting 0. It behaves like the five-box decoder: it ticks on a match
            // and clears all four boxes in the default branch.
            switch (quanxian)
            {
                // 5 ticks only cb1. Other boxes are not touched in this case, so any earlier ticks
                // on cb2 to cb4 stay.
                case 5:
                    cb1.Checked = true;
                    break;
                case 15:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    break;
                case 20:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    break;
                case 25:
                    cb1.Checked = true;
                    cb4.Checked = true;
                    break;
                case 18:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    break;
                case 23:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb4.Checked = true;
                    break;
                case 33:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    break;
                case 56:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    break;
                // Values the four-box encoder cannot return, such as 30 from a five-box group,
                // clear every box here instead of partly matching.
                default :
                    cb1.Checked = false;
                    cb2.Checked = false;
                    cb3.Checked = false;
                    cb4.Checked = false;
                    break;
            }
        }
        //处理3个item
        public static void Getquanxian1(int quanxian, CheckBox cb1, CheckBox cb2, CheckBox cb3)
        {
            // Decoder for the three-box Getquanxian. It handles the four values that encoder can
            // return and clears all three boxes for anything else.
            switch (quanxian)
            {
                // 5 ticks cb1, 15 adds cb2, 20 adds cb3 and 18 ticks all three, matching the
                // encoder's final rule.
                case 5:
                    cb1.Checked = true;
                    break;
                case 15:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    break;
                case 20:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    break;
                case 18:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    break;
                // 0 and any value from a larger group, such as 56, come here and leave all three
                // boxes cleared.
                default :
                    cb1.Checked = false;
                    cb2.Checked = false;
                    cb3.Checked = false;
                    break;
            }
        }
        //处理7个item
        public static void Getquanxian1(int quanxian, CheckBox cb1, CheckBox cb2, CheckBox cb3, CheckBox cb4, CheckBox cb5, CheckBox cb6,CheckBox cb7)
        {
            // Decoder for the seven-box Getquanxian, one case for each value that encoder can
            // return apart from 0. It ticks boxes only and has no default branch, so boxes are
            // never cleared here.
            switch (quanxian)
            {
                // The order of cases does not matter in a switch. 176 is listed before 157 here,
                // while the encoder tests them in the opposite order, and both still decode
                // correctly.
                case 5:
                    cb1.Checked = true;
                    break;
                case 15:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    break;
                case 20:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    break;
                case 25:
                    cb1.Checked = true;
                    cb4.Checked = true;
                    break;
                case 30:
                    cb1.Checked = true;
                    cb5.Checked = true;
                    break;
                case 16:
                    cb1.Checked = true;
                    cb6.Checked = true;
                    break;
                // 17 ticks cb1 and cb7, the pair that the encoder turns into 17.
                case 17:
                    cb1.Checked = true;
                    cb7.Checked = true;
                    break;
                case 18:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    break;
                case 23:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb4.Checked = true;
                    break;
                case 27:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb5.Checked = true;
                    break;
                case 126:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb6.Checked = true;
                    break;
                case 127:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb7.Checked = true;
                    break;
                case 33:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    break;
                case 37:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb5.Checked = true;
                    break;
                case 136:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb6.Checked = true;
                    break;
                case 137:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb7.Checked = true;
                    break;
                case 44:
                    cb1.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    break;
                case 146:
                    cb1.Checked = true;
                    cb4.Checked = true;
                    cb6.Checked = true;
                    break;
                case 147:
                    cb1.Checked = true;
                    cb4.Checked = true;
                    cb7.Checked = true;
                    break;
                case 156:
                    cb1.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    break;
                // 176 ticks cb1, cb6 and cb7. This undoes the encoder example where cb1, cb6 and
                // cb7 end at 176.
                case 176:
                    cb1.Checked = true;
                    cb6.Checked = true;
                    cb7.Checked = true;
                    break;
                case 157:
                    cb1.Checked = true;
                    cb5.Checked = true;
                    cb7.Checked = true;
                    break;
                case 56:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    break;
                case 63:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb5.Checked = true;
                    break;
                case 245:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb6.Checked = true;
                    break;
                case 138:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb7.Checked = true;
                    break;
                case 69:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    break;
                case 246:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb4.Checked = true;
                    cb6.Checked = true;
                    break;
                case 149:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb4.Checked = true;
                    cb7.Checked = true;
                    break;
                case 247:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    break;
                case 159:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb5.Checked = true;
                    cb7.Checked = true;
                    break;
                case 178:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb6.Checked = true;
                    cb7.Checked = true;
                    break;
                case 75:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    break;
                case 248:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb6.Checked = true;
                    break;
                case 169:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb7.Checked = true;
                    break;
                case 249:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    break;
                case 179:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb5.Checked = true;
                    cb7.Checked = true;
                    break;
                case 173:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb6.Checked = true;
                    cb7.Checked = true;
                    break;
                case 250:
                    cb1.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    break;
                case 187:
                    cb1.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb7.Checked = true;
                    break;
                case 174:
                    cb1.Checked = true;
                    cb4.Checked = true;
                    cb6.Checked = true;
                    cb7.Checked = true;
                    break;
                case 184:
                    cb1.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    cb7.Checked = true;
                    break;
                case 99:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    break;
                case 251:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb6.Checked = true;
                    break;
                case 197:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb7.Checked = true;
                    break;
                case 244:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    break;
                case 107:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb5.Checked = true;
                    cb7.Checked = true;
                    break;
                case 175:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb6.Checked = true;
                    cb7.Checked = true;
                    break;
                case 252:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    break;
                case 117:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb7.Checked = true;
                    break;
                case 181:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb4.Checked = true;
                    cb6.Checked = true;
                    cb7.Checked = true;
                    break;
                case 185:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    cb7.Checked = true;
                    break;
                case 253:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    break;
                case 129:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb7.Checked = true;
                    break;
                case 182:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb6.Checked = true;
                    cb7.Checked = true;
                    break;
                case 186:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    cb7.Checked = true;
                    break;
                case 254:
                    cb1.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    cb7.Checked = true;
                    break;
                // 139 is the only case without cb1. It ticks cb2, cb3, cb4, cb5 and cb7. If the
                // encoder had cb6 ticked along with those five, this case does not restore cb6.
                case 139:
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb7.Checked = true;
                    break;
                // 255 ticks cb1 to cb6 and not cb7, matching both the seven-box and six-box
                // encoders for that set.
                case 255:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    break;
                case 168:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb7.Checked = true;
                    break;
                case 183:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb6.Checked = true;
                    cb7.Checked = true;
                    break;
                case 188:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    cb7.Checked = true;
                    break;
                case 189:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    cb7.Checked = true;
                    break;
                case 167:
                    cb1.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    cb7.Checked = true;
                    break;
                // 177 ticks all seven boxes. Any value not listed as a case, including 0 and
                // 254-style codes from the six-box group, passes the switch without changing a
                // box.
                case 177:
                    cb1.Checked = true;
                    cb2.Checked = true;
                    cb3.Checked = true;
                    cb4.Checked = true;
                    cb5.Checked = true;
                    cb6.Checked = true;
                    cb7.Checked = true;
                    break;
            }
        }
    }
}
