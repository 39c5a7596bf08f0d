/*
 * Describes one absolutely scheduled timing: a PDU reference, a channel reference, base cycle,
 * cycle repetition and slot. It turns that timing into an ABSOLUTELYSCHEDULEDTIMINGTYPE element
 * whose ID is built from all five values. The channel reference goes to the base class and is also
 * kept to derive the ID of the connected channel.
 */
using System.Text;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Channels
{
    /// <summary>
    /// Absolutely scheduled timing provider
    /// </summary>
    internal class ASTElementProvider : AbstractElementProvider
    {
        private readonly int baseCycle;
        private readonly int cycleRepetition;
        private readonly int slotId;
        private readonly string pduRef;
        private readonly string channelRef;

        public ASTElementProvider(string pduRef, string channelRef, int baseCycle, int cycleRepetition, int slotId) :
            base(channelRef)
        {
            this.pduRef = pduRef;
            this.channelRef = channelRef;
            this.baseCycle = baseCycle;
            this.cycleRepetition = cycleRepetition;
            this.slotId = slotId;
        }

        /// <summary>
        /// Joins the five values with underscores, adds "AST" and the configuration postfix, then
        /// sanitizes the result. For example, "Pdu1", "ChA", 0, 4, 12 gives "Pdu1_ChA_0_4_12_AST"
        /// plus the postfix.
        /// </summary>
        public override string Id
        {
            get
            {
                var strbld = new StringBuilder();
                strbld.Append(pduRef);
                strbld.Append("_");
                strbld.Append(channelRef);
                strbld.Append("_");
                strbld.Append(baseCycle);
                strbld.Append("_");
                strbld.Append(cycleRepetition);
                strbld.Append("_");
                strbld.Append(slotId);
                strbld.Append("_");
                strbld.Append("AST");
                strbld.Append(GlobalIdManager.ConfigIdAsPostfix);
                return CommonHelper.ReplaceInvalidChars(strbld.ToString());
            }
        }
        /// <summary>
        /// Gets the class, which represents a part of the XML
        /// </summary>
        public override object GetXMLRepresentation()
        {
            // Base cycle and cycle repetition are narrowed to short for the schema, while the slot
            // is written as text.
            return new ABSOLUTELYSCHEDULEDTIMINGTYPE
            {
                BASECYCLE = (short) baseCycle,
                CYCLEREPETITION = (short) cycleRepetition,
                ID = Id,
                SLOTID = slotId.ToString(),
            };
        }

        internal string IdOfConnectedChannel
        {
            // Applies the same postfix and character replacement as Id, so channel IDs are derived
            // the same way.
            get { return CommonHelper.ReplaceInvalidChars(channelRef + GlobalIdManager.ConfigIdAsPostfix); }
        }
    }
}
