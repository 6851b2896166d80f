using System;
using System.Linq;

namespace CALDATO.Protocols.GraphQL.Client.Types
{
    /// <summary>
    /// Value type for one check slot: a number (1 to 7, or 0 when unset) plus one of the five
    /// states. Its default value has Number 0, which ControlsCollection treats as "not set".
    /// </summary>
    public struct Control
    {
        // COLOR INDICATORS
        public const string GoodColor = "#00B050";
        public const string BadColor = "#F04531";
        public const string UnknownColor = "#D0D0D0";
        public const string BadParseColor = "#000000";
        public const string DoesNotApplyColor = "#ffffff00"; // translucent white

        /// <summary>
        /// Indexed by the numeric value of GoodBadUnknown, so this array must keep the same order
        /// as the enum members.
        /// </summary>
        private static readonly string[] ColorMap = 
        {
            DoesNotApplyColor, UnknownColor, GoodColor, BadColor, BadParseColor
        };

        public enum GoodBadUnknown { DoesNotApply, Unknown, Good, Bad, BadParse };

        public string ControlStr { get; }
        public int Number { get; }
        public GoodBadUnknown State { get; }


        // creates control by parsing a substring of the form {digit}[;~_+-]
        public Control(string controlStr)
        {
            ControlStr = controlStr;
            // Strings shorter than two characters produce Number 0 with Unknown state, so the
            // control is treated as unset.
            if (controlStr.Length < 2)
            {
                Number = 0;
                State = GoodBadUnknown.Unknown;
            }
            else
            {
                // Only the first character is read as the number and only the second as the state.
                // For example, "12+" gives Number 1 with state BadParse.
                Number = int.Parse(controlStr.Substring(0, 1)); // safe as we know that controlsStr has length 2 and the first character is a digit
                State = ParseState(controlStr);
            }
        }

        // creates unknown control with given number

        public Control(int number)
        {
            ControlStr = null;
            Number = number;
            State = GoodBadUnknown.Unknown;
        }




        // gets the color of the control, or greyish #D0D0D0 if the control's state is unknown
        public string Color => ColorMap[(int) State];

        // ControlStr needed to be saved for AXE's control calculation operations
        public string PersistenceString => ControlStr;

        private static GoodBadUnknown ParseState(string controlStr)
        {
            // Only the character at index 1 decides the state. Any character other than ~ + - _
            // gives BadParse.
            switch (controlStr[1])
            {
                case '~':
                    return GoodBadUnknown.DoesNotApply;
                case '+':
                    return GoodBadUnknown.Good;
                case '-':
                    return GoodBadUnknown.Bad;
                case '_':
                    return GoodBadUnknown.Unknown;
                default:
                    return GoodBadUnknown.BadParse;
            }
        }



        // use this to override a control a by a control b
        public static Control operator *(Control a, Control b)
        {
            // Controls may only be combined when they share a number. A mismatch throws instead of
            // mixing two slots.
            if (a.Number != b.Number)
                throw new InvalidOperationException("Cannot combine different controls");

            // a bad parse of b overrides all states
            if (b.State == GoodBadUnknown.BadParse)
                return b;

            // distinguish states of a
            switch (a.State)
            {
                // Under *, only a Good a lets b through. DoesNotApply, Unknown and Bad on a are
                // kept. For example, "2+" * "2-" gives "2-", while "2-" * "2+" gives "2-".
                case GoodBadUnknown.DoesNotApply:
                    return a; // not applicable overrides any state of b
                case GoodBadUnknown.Unknown:
                    return a; // Unknown overrides any state of b
                case GoodBadUnknown.Good:
                    return b; // b overrides any state of good
                case GoodBadUnknown.Bad:
                    return a; // bad overrides any state of b

                case GoodBadUnknown.BadParse:
                    break;
            }

            return a; // cannot happen
        }

        // or two controls (used to combine controls from different sets (receivablesMethods/documentControls)
        public static Control operator +(Control a, Control b)
        {
            if (a.Number != b.Number)
                throw new InvalidOperationException("Cannot combine different controls");

            // a bad parse of b overrides all states
            if (b.State == GoodBadUnknown.BadParse)
                return b;

            // distinguish states of a
            switch (a.State)
            {
                // Under +, b replaces a DoesNotApply or Unknown a, and a Bad on either side wins.
                // For example, "2_" + "2+" gives "2+", and "2+" + "2-" gives "2-".
                case GoodBadUnknown.DoesNotApply:
                    return b;  // not applicable is overriden by any state of b
                case GoodBadUnknown.Unknown:
                    return b;  // Unknown is overriden by any state of b
                case GoodBadUnknown.Good:
                    return (b.State == GoodBadUnknown.Bad) ? b : a; // a bad b overrides good
                case GoodBadUnknown.Bad:
                    return a; // bad overrides any state of b

                case GoodBadUnknown.BadParse:
                    break;
            }

            return a; // cannot happen
        }
    }
}
