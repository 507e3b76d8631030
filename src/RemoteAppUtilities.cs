/*
 * Maps test names to numeric test IDs and back, using the TestID enum as the only lookup table. A
 * static factory marked with UtilityFactoryMethod creates each instance. The class holds no
 * fields, so its members can be called in any order and on any instance. Name and ApplicationName
 * return fixed strings. The enum groups tests into numeric bands by kind: clock, transmitter,
 * receiver, then masks. Gaps are left between the values.
 */
using System;
using Agilent.Infiniium.AppFW.Remote;
using Agilent.Infiniium.AppFW.Remote.Advanced;

namespace Agilent.Infiniium.Apps.FBDIMM.Remote
{
    public class RemoteAppUtilities : IRemoteAppUtilities
    {
        #region IRemoteAppUtilities Members

        public string Name
        {
            get
            {
                return "FB-DIMM Test";
            }
        }

        /// <summary>
        /// Each call returns a new, stateless instance, so callers may create as many as they like
        /// without sharing anything.
        /// </summary>
        [UtilityFactoryMethod]
        public static IRemoteAppUtilities CreateUtility()
        {
            return new RemoteAppUtilities();
        }

        /// <summary>
        /// Enum.Parse ignores case here, so "cleanclk_dutycycle" returns 1100. A numeric string
        /// such as "500" is also accepted and returned as its number, even when no member has that
        /// value. A null string, an empty string or an unknown name throws instead of returning a
        /// fallback ID. A comma-separated list ORs the members: "CleanClk_Frequency3_2,
        /// CleanClk_Frequency4_0" gives 1 | 100 = 101.
        /// </summary>
        public int TestNameToId(string test)
        {
            return (int)Enum.Parse(typeof(TestID), test, true);
        }

        /// <summary>
        /// Enum.GetName returns the member name in its declared casing, or null when no member has
        /// that value. For example, 1100 gives "CleanClk_DutyCycle" and 2 gives null. Passing a
        /// name through TestNameToId and back therefore normalizes its casing. If two members ever
        /// share a value, which of their names comes back is not fixed.
        /// </summary>
        public string TestIdToName(int testID)
        {
            return Enum.GetName(typeof(TestID), testID);
        }

        /// <summary>
        /// A fixed identifier without spaces, kept separate from the display string returned by
        /// Name.
        /// </summary>
        public string ApplicationName
        {
            get { return "FBDIMMTest"; }
        }

        #endregion
    }

    /// <summary>
    /// Member names are the strings TestNameToId accepts and TestIdToName returns, and their values
    /// are the IDs. Renaming a member therefore changes the accepted text, and renumbering one
    /// changes the ID. Paired variants usually sit 5 apart; for example, CleanClk_CK_Pos_MaxVoltage
    /// is 300 and CleanClk_CK_Neg_MaxVoltage is 305.
    /// </summary>
    [Serializable]
    public enum TestID
    {
        /// <summary>
        /// Zero is the default value of any TestID, so TestIdToName(0) returns "None".
        /// </summary>
        None = 0,
        // CLOCK
        CleanClk_Frequency3_2 = 1,
        CleanClk_Frequency4_0 = 100,
        CleanClk_Frequency4_8 = 200,
        CleanClk_CK_Pos_MaxVoltage = 300,
        CleanClk_CK_Neg_MaxVoltage = 305,
        CleanClk_CK_Pos_MinVoltage = 400,
        CleanClk_CK_Neg_MinVoltage = 405,
        CleanClk_Diff_HighVoltage = 500,
        CleanClk_Diff_LowVoltage = 600,
        CleanClk_AbsoluteCrossingPoint = 700,
        CleanClk_VCross_Variation = 750,
        CleanClk_AC_Common_Mode = 800,
        CleanClk_RisingEdge_Rate = 900,
        CleanClk_FallingEdge_Rate = 905,
        CleanClk_RiseFall_Mismatch = 1000,
        CleanClk_DutyCycle = 1100,

        /// <summary>
        /// The RefClk block repeats the CleanClk names at a 10000 offset, for example DutyCycle
        /// 1100 becomes 11100. The first frequency entry is the exception, at 1 versus 10000. The
        /// three jitter members at 12400 to 12600 have no CleanClk counterpart.
        /// </summary>
        RefClk_Frequency3_2 = 10000,
        RefClk_Frequency4_0 = 10100,
        RefClk_Frequency4_8 = 10200,
        RefClk_CK_Pos_MaxVoltage = 10300,
        RefClk_CK_Neg_MaxVoltage = 10305,
        RefClk_CK_Pos_MinVoltage = 10400,
        RefClk_CK_Neg_MinVoltage = 10405,
        RefClk_Diff_HighVoltage = 10500,
        RefClk_Diff_LowVoltage = 10600,
        RefClk_AbsoluteCrossingPoint = 10700,
        RefClk_VCross_Variation = 10750,
        RefClk_AC_Common_Mode = 10800,
        RefClk_RisingEdge_Rate = 10900,
        RefClk_FallingEdge_Rate = 10905,
        RefClk_RiseFall_Mismatch = 11000,
        RefClk_DutyCycle = 11100,
        RefClk_Jitter_RMS = 12400,
        RefClk_Jitter_RMSr_8 = 12500,
        RefClk_Jitter_PP = 12600,
        // TX
        Diff_PP_OutputVoltage_Lg_3_5 = 20000,
        /// <summary>
        /// The transmitter band runs from 20000 to 25125. Where a test has both 3_5 and 6_0
        /// variants, the 6_0 value is usually the 3_5 value plus 5, as with 20000 and 20005.
        /// </summary>
        Diff_PP_OutputVoltage_Lg_6_0 = 20005,
        Diff_PP_OutputVoltage_Rg_3_5 = 20100,
        Diff_PP_OutputVoltage_Rg_6_0 = 20105,
        Diff_PP_OutputVoltage_Sm_3_5 = 20200,
        Diff_PP_OutputVoltage_Sm_6_0 = 20205,
        DC_CommonMode_OutputVoltage_Lg_3_5 = 20300,
        DC_CommonMode_OutputVoltage_Lg_6_0 = 20305,
        DC_CommonMode_OutputVoltage_Rg_3_5 = 20350,
        DC_CommonMode_OutputVoltage_Rg_6_0 = 20355,
        DC_CommonMode_OutputVoltage_Sm_3_5 = 20400,
        DC_CommonMode_OutputVoltage_Sm_6_0 = 20405,
        Deemph_Diff_OutputVoltage_Ratio_Lg_3_5 = 20500,
        Deemph_Diff_OutputVoltage_Ratio_Rg_3_5 = 20510,
        Deemph_Diff_OutputVoltage_Ratio_Sm_3_5 = 20520,
        Deemph_Diff_OutputVoltage_Ratio_Lg_6_0 = 20600,
        Deemph_Diff_OutputVoltage_Ratio_Rg_6_0 = 20610,
        Deemph_Diff_OutputVoltage_Ratio_Sm_6_0 = 20620,
        AC_PP_CommonMode_OutputVoltage_Lg_3_5 = 20700,
        AC_PP_CommonMode_OutputVoltage_Lg_6_0 = 20705,
        AC_PP_CommonMode_OutputVoltage_Rg_3_5 = 20800,
        AC_PP_CommonMode_OutputVoltage_Rg_6_0 = 20805,
        AC_PP_CommonMode_OutputVoltage_Sm_3_5 = 20900,
        AC_PP_CommonMode_OutputVoltage_Sm_6_0 = 20905,
        EI_ACDC_D_Pos_MaxVoltage = 21000,
        EI_ACDC_D_Neg_MaxVoltage = 21005,
        EI_DC_D_Pos_MaxVoltage = 21100,
        EI_DC_D_Neg_MaxVoltage = 21105,
        EI_Diff_MaxPPVoltage = 21200,
        D_Pos_Voltage_Lg_3_5 = 21300,
        D_Pos_Voltage_Lg_6_0 = 21305,
        D_Pos_Voltage_Rg_3_5 = 21310,
        D_Pos_Voltage_Rg_6_0 = 21315,
        D_Pos_Voltage_Sm_3_5 = 21320,
        D_Pos_Voltage_Sm_6_0 = 21325,
        D_Neg_Voltage_Lg_3_5 = 21330,
        D_Neg_Voltage_Lg_6_0 = 21335,
        D_Neg_Voltage_Rg_3_5 = 21340,
        D_Neg_Voltage_Rg_6_0 = 21345,
        D_Neg_Voltage_Sm_3_5 = 21350,
        D_Neg_Voltage_Sm_6_0 = 21355,
        TX_EyeWidth_Min_Lg_3_5 = 21400,
        TX_EyeWidth_Min_Lg_6_0 = 21405,
        TX_EyeWidth_Min_Rg_3_5 = 21410,
        TX_EyeWidth_Min_Rg_6_0 = 21415,
        TX_EyeWidth_Min_Sm_3_5 = 21420,
        TX_EyeWidth_Min_Sm_6_0 = 21425,
        TX_DJ_Max_Lg_3_5 = 21600,
        TX_DJ_Max_Lg_6_0 = 21605,
        TX_DJ_Max_Rg_3_5 = 21610,
        TX_DJ_Max_Rg_6_0 = 21615,
        TX_DJ_Max_Sm_3_5 = 21620,
        TX_DJ_Max_Sm_6_0 = 21625,
        /// <summary>
        /// These rise, fall and mismatch members carry only a Lg, Rg or Sm suffix, with no 3_5 or
        /// 6_0 variant, and are spaced 10 apart.
        /// </summary>
        TX_Diff_RiseTime_Lg_0 = 21900,
        TX_Diff_RiseTime_Rg_o = 21910,
        TX_Diff_RiseTime_Sm_0 = 21920,
        TX_Diff_FallTime_Lg_0 = 21930,
        TX_Diff_FallTime_Rg_0 = 21940,
        TX_Diff_FallTime_Sm_0 = 21950,
        TX_RiseFall_Mismatch_Lg_0 = 22000,
        TX_RiseFall_Mismatch_Rg_0 = 22010,
        TX_RiseFall_Mismatch_Sm_0 = 22020,
        TX_TransMask_Lg_3_5 = 25000,
        TX_TransMask_Lg_6_0 = 25005,
        TX_TransMask_Rg_3_5 = 25010,
        TX_TransMask_Rg_6_0 = 25015,
        TX_TransMask_Sm_3_5 = 25020,
        TX_TransMask_Sm_6_0 = 25025,
        TX_DeemphMask_Lg_3_5 = 25100,
        TX_DeemphMask_Lg_6_0 = 25105,
        TX_DeemphMask_Rg_3_5 = 25110,
        TX_DeemphMask_Rg_6_0 = 25115,
        TX_DeemphMask_Sm_3_5 = 25120,
        TX_DeemphMask_Sm_6_0 = 25125,
        // Electrical AMB RX
        Diff_PP_InputVoltage_Lg_3_5 = 30000,
        /// <summary>
        /// The _MB members from 30100 to 30455 repeat the transmitter EI and D_Pos/D_Neg names with
        /// a suffix, in a 30000-based range. The suffix keeps their names distinct, so name lookups
        /// never collide with the transmitter entries.
        /// </summary>
        Diff_PP_InputVoltage_Lg_6_0 = 30005,
        Diff_PP_InputVoltage_Rg_3_5 = 30010,
        Diff_PP_InputVoltage_Rg_6_0 = 30015,
        Diff_PP_InputVoltage_Sm_3_5 = 30020,
        Diff_PP_InputVoltage_Sm_6_0 = 30025,
        EI_ACDC_D_Pos_MaxVoltage_MB = 30100,
        EI_ACDC_D_Neg_MaxVoltage_MB = 30105,
        EI_DC_D_Pos_MaxVoltage_MB = 30200,
        EI_DC_D_Neg_MaxVoltage_MB = 30205,
        EI_Diff_MaxPPVoltage_MB = 30300,
        D_Pos_Voltage_Lg_3_5_MB = 30400,
        D_Pos_Voltage_Lg_6_0_MB = 30405,
        D_Pos_Voltage_Rg_3_5_MB = 30410,
        D_Pos_Voltage_Rg_6_0_MB = 30415,
        D_Pos_Voltage_Sm_3_5_MB = 30420,
        D_Pos_Voltage_Sm_6_0_MB = 30425,
        D_Neg_Voltage_Lg_3_5_MB = 30430,
        D_Neg_Voltage_Lg_6_0_MB = 30435,
        D_Neg_Voltage_Rg_3_5_MB = 30440,
        D_Neg_Voltage_Rg_6_0_MB = 30445,
        D_Neg_Voltage_Sm_3_5_MB = 30450,
        D_Neg_Voltage_Sm_6_0_MB = 30455,
        // RX
        RX_TimingError_Max_Lg_3_5 = 30800,
        RX_TimingError_Max_Lg_6_0 = 30805,
        RX_TimingError_Max_Rg_3_5 = 30810,
        RX_TimingError_Max_Rg_6_0 = 30815,
        RX_TimingError_Max_Sm_3_5 = 30820,
        RX_TimingError_Max_Sm_6_0 = 30825,
        RX_DJ_Max_Lg_3_5 = 31000,
        RX_DJ_Max_Lg_6_0 = 31005,
        RX_DJ_Max_Rg_3_5 = 31010,
        RX_DJ_Max_Rg_6_0 = 31015,
        RX_DJ_Max_Sm_3_5 = 31020,
        RX_DJ_Max_Sm_6_0 = 31025,
        RX_Diff_RiseTime_Lg_0 = 31400,
        RX_Diff_RiseTime_Rg_o = 31410,
        RX_Diff_RiseTime_Sm_0 = 31420,
        RX_Diff_FallTime_Lg_0 = 31430,
        RX_Diff_FallTime_Rg_0 = 31440,
        RX_Diff_FallTime_Sm_0 = 31450,
        RX_Common_Mode_Lg_3_5 = 31500,
        RX_Common_Mode_Lg_6_0 = 31505,
        RX_Common_Mode_Rg_3_5 = 31510,
        RX_Common_Mode_Rg_6_0 = 31515,
        RX_Common_Mode_Sm_3_5 = 31520,
        RX_Common_Mode_Sm_6_0 = 31525,
        AC_PP_CommonMode_InputVoltage_Lg_3_5 = 31600,
        AC_PP_CommonMode_InputVoltage_Lg_6_0 = 31605,
        AC_PP_CommonMode_InputVoltage_Rg_3_5 = 31610,
        AC_PP_CommonMode_InputVoltage_Rg_6_0 = 31615,
        AC_PP_CommonMode_InputVoltage_Sm_3_5 = 31620,
        AC_PP_CommonMode_InputVoltage_Sm_6_0 = 31625,
        //RX Eye Transition and DeEmphasis masks for MB
        RX_TransMask_Lg_3_5_MB = 35000,
        /// <summary>
        /// The masks for MB reuse the transmitter mask offsets shifted by 10000, so
        /// TX_TransMask_Lg_3_5 at 25000 lines up with RX_TransMask_Lg_3_5_MB at 35000.
        /// </summary>
        RX_TransMask_Lg_6_0_MB = 35005,
        RX_TransMask_Rg_3_5_MB = 35010,
        RX_TransMask_Rg_6_0_MB = 35015,
        RX_TransMask_Sm_3_5_MB = 35020,
        RX_TransMask_Sm_6_0_MB = 35025,
        RX_DeemphMask_Lg_3_5_MB = 35100,
        RX_DeemphMask_Lg_6_0_MB = 35105,
        RX_DeemphMask_Rg_3_5_MB = 35110,
        RX_DeemphMask_Rg_6_0_MB = 35115,
        RX_DeemphMask_Sm_3_5_MB = 35120,
        /// <summary>
        /// SigTest at 36000 follows as the last member. A new member needs a value no other member
        /// uses, so that TestIdToName keeps returning one definite name.
        /// </summary>
        RX_DeemphMask_Sm_6_0_MB = 35125,
        // SigTest
        SigTest = 36000,
    }
}
