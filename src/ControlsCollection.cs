using System;
using System.Linq;
using System.Text;

namespace CALDATO.Protocols.GraphQL.Client.Types
{
    // design has Control[] as an array, but since the methods are set by the user, the array was a bad design
    // we simplify by allowing the user to create a fresh ControlsCollection object, which is not unreasonable
    // if there is a reason for not starting with a fresh collection, ind include a constructor copying an existing ControlsCollection

    public class ControlsCollection
    {
        
        /// <summary>
        /// Indexed directly by control number. Slot 0 is never written out, and slots 1 to 7 hold
        /// the seven controls. A default entry (Number 0) means the control is unset.
        /// </summary>
        private readonly Control[] _controls = new Control[8];

        public ControlsType ControlsType { get; }


        // The constructor with no parameters is equivalent to new ControlsCollection("");
        public ControlsCollection()
        {
            Parse(""); // ControlStr is empty
        }


        /// <summary>
        /// Indexed by (int)ControlsType, so the order here must match the ControlsType values.
        /// </summary>
        public readonly string[] ControlsMask = { TemplateMask, VoucherMask, LegalEntityMask };

        /// <summary>
        /// Template vouchers always force control 3 to "not applicable", whatever string was
        /// received.
        /// </summary>
        public const string TemplateMask = "3~";
        public const string VoucherMask = "";
        public const string LegalEntityMask = "";
        public const string TemplateDefault = "1_2+3~4+5+6+7+";
        public const string VoucherDefault = "1+2+3_4+5+6+7+";
        public const string LegalEntityDefault = "1_2+3_4_5+6_7+";
        public const string RollupInitialAllGood = "1+2+3+4+5+6+7+";

        
        /// <summary>
        /// The two parses must run in this order, so that the mask overwrites the received slots it
        /// names. A null string is parsed as empty, which leaves every slot unset.
        /// </summary>
        public ControlsCollection(ControlsType controlsType, string controlsStr)
        {
            ControlsType = controlsType;
            // parse whatever was received (this might leave some controls as "not applicable" and others as "unknown")
            Parse(controlsStr ?? "");

            // apply mask to set control states that overrides whatever we received
            Parse(ControlsMask[(int) controlsType]);
        }



        private enum ParseState { Start, Started }
        
        // parse controls, expecting the format; as defined in axe_vouchers.graphqls:
        //- a sequence of control numbers with the pattern/regex [1-7 {controlState}]* with no spaces between items to be matched
        //- where{ controlState} is one of the following only:
        //~== control not applicable
        //_== control state unknown
        //-== control status bad
        //+ == control status good

        // BadParse if {controlState} is not one of the above
        // ignoring whatever doesn't fit the format (including presence of blanks or control appearing duplicated or control numbers out of the valid 1-7 range)

        // It will default to Unknown state for unspecified controls
        private void Parse(string controlStr)
        {
            // Two-state scan. A digit from 1 to 7 starts a token, and the next non-digit character
            // closes it. Any characters before a token's digit are skipped.
            ParseState state = ParseState.Start;
            int start = 0; // not necessary, avoids compiler warning
            for (int i = 0; i < controlStr.Length; i++) // see design for the original algorithm
            {
                char c = controlStr[i];
                switch (state)
                {
                    case ParseState.Start:
                        // "1+3-" controlStr
                        // |^ state == Start, i == start == 0
                        // i == 1, c == '+', start unchanged
                        // i == 2, c == '3'
                        //  ^ state == Started, start = 2 (will substr "3-")

                        if (c < '1' || c > '7') continue;
                        start = i;
                        state = ParseState.Started;
                        break;

                    case ParseState.Started:
                        // "1+3-" controlStr
                        //  ^ state == Start, i == start == 0
                        // i == 1, c == '+',
                        //  ^ state == Started, start = 2 (will substr "3-")
                        // i == 2, c == '3', unchanged
                        // i == 3, c == '-', unchanged
                        if (c < '1' || c > '7')
                        {
                            // The token runs from the starting digit through the closing
                            // character, e.g. "3-". Consecutive digits stay inside one token, so
                            // "12+" becomes Number 1 with state BadParse. A later token with the
                            // same number overwrites the earlier one.
                            Control control = new Control(controlStr.Substring(start, i - start + 1));
                            _controls[control.Number] = control;
                            state = ParseState.Start;
                        }

                        break;

                    default:
                        throw new InvalidOperationException("Invalid parseState parsing ControlStr");
                }
            }

            // out of the loop, if a parsing was in progress, 
            if (state == ParseState.Started)
            {
                // "1+3-" controlStr
                //  ^ state == Start, i == start == 0
                // i == 1, c == '+',
                //  ^ state == Started, start = 2 (will substr "3-")
                // i == 2, c == '3', unchanged
                // i == 3, c == '-', unchanged
                // loop ends, start < Length , substring "3-"
                Control control = new Control(controlStr.Substring(start)); // from index start to the end
                _controls[control.Number] = control;
            }
        }




        // indexer providing default Unknown control if not set
        public Control this[int inx]
        {
            // An unset slot is returned as a fresh Unknown control carrying the requested number,
            // so callers always get Number == inx.
            get
            {
                Control control = _controls[inx];
                return (control.Number == 0) ? new Control(inx): control;
            }

            // The slot is chosen by the value's own Number, not by inx.
            set => _controls[value.Number] = value;
        }

        // when setting with a {digit}{~_+-} control, store it if changed
        public Control this[Control control]
        {
            set => _controls[control.Number] = value;
        }

        /// <summary>
        /// Only slots 1 to 7 that were set are written, in number order. Unset controls and
        /// controls built from a number alone add nothing, because their PersistenceString is null.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            for (int inx = 1; inx <= 7; inx++)
            {
                Control control = _controls[inx];
                if (control.Number > 0)
                    sb.Append(control.PersistenceString);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Same as ToString, but prefixed with the numeric ControlsType and a colon. For example,
        /// "0:1+3~" for type value 0.
        /// </summary>
        public string ToTypeQualifiedString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append((int) ControlsType).Append(':');
            for (int inx = 1; inx <= 7; inx++)
            {
                Control control = _controls[inx];
                if (control.Number > 0)
                    sb.Append(control.PersistenceString);
            }
            return sb.ToString();
        }


        // used to collect documentControls and receivableMethodControls (assumed to be of the same type) in axe-ax.AxVoucher.Controls
        // does not keep track of the source related to unspecified controls in each of the input sources
        // but we check for Control.number.Number == a.Number as an invariant that must be true for all operations to make sense
        // the resulting ControlsCollection will have the Unknown state for all controls for which either source was unknown
        public static ControlsCollection operator *(ControlsCollection a, ControlsCollection b)
        {
            // The result is built with a's type, so a's mask is applied first. Every slot from 1
            // to 7 is then overwritten, and unset slots combine as Unknown through the indexer.
            ControlsCollection result = new ControlsCollection(a.ControlsType, "");
            for (int inx = 1; inx <= 7; inx++)
            {
                result[inx] = a[inx] * b[inx];
            }

            return result;
        }
    }
}
