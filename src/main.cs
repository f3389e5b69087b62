/*
 * Declares shared lookup tables and the enums for transfer framing, configuration target, session
 * step and connection kind. The dictionaries have no initialiser, so each one stays null until
 * code assigns it.
 */
using System;

/// <summary>
/// Static fields shared by every user of the class. They map a string to an int, one table per
/// radio parameter.
/// </summary>
internal class IndexTables
{
    internal static System.Collections.Generic.Dictionary<string,int> ChannelIndex;
    internal static System.Collections.Generic.Dictionary<string,int> ToneIndex;
    internal static System.Collections.Generic.Dictionary<string,int> VolumeIndex;
    internal static System.Collections.Generic.Dictionary<string,int> SquelchIndex;
    internal static System.Collections.Generic.Dictionary<string,int> CompandIndex;
    internal static System.Collections.Generic.Dictionary<string,int> ScramblerIndex;
    internal static System.Collections.Generic.Dictionary<string,int> PowerIndex;
    internal static System.Collections.Generic.Dictionary<string,int> GroupIndex;
    internal static System.Collections.Generic.Dictionary<string,int> ToneModeIndex;
    internal static System.Collections.Generic.Dictionary<string,int> DcsIndex;
    internal static System.Collections.Generic.Dictionary<string,int> AgcIndex;
    internal static System.Collections.Generic.Dictionary<string,int> AlarmIndex;
}

/// <summary>
/// States are numbered in order from IDLE = 0 to END.
/// </summary>
internal enum TransferState
{
    IDLE = 0
    , S_NOTE
    , SReceive
    , SByte
    , S_ADD
    , S_DATA
    , S_CHKSUM
    , EByte
    , E_ADD
    , E_CHKSUM
    , END
}

internal enum mode_conf
{
    IDLE = 0
    , SI
    , DI
    , RF
}

/// <summary>
/// The steps prefixed IP_ mirror the ones without a prefix, from START to CONF_END.
/// </summary>
internal enum sts_mode
{
     IDLE = 0
    ,START
    ,IDCHK
    ,LOGIN
    ,LOGOFF
    ,W_ER
    ,W_WV
    ,W_TR
    ,W_CHK
    ,CONFSET_CHK
    ,CONFSET
    ,CONF_END
    ,CONFREAD
    ,CONFREAD_END
    ,DI_CONFREAD//ﾕﾆｯﾄIPアドレスチェック用
    ,DI_CONFREAD_END
    ,RF_SET_CHK
    ,RF_SET
    ,RF_READ_CHK
    ,RF_READ
    ,RF_READ_END
    ,IP_CON
    ,IP_START
    ,IP_LOGIN
    ,IP_IDCHK
    ,IP_CONFSET_CHK
    ,IP_CONFSET
    ,IP_CONFREAD
    ,IP_CONFREAD_END
    ,IP_DI_CONFREAD
    ,IP_DI_CONFREAD_END
    ,IP_RF_SET_CHK
    ,IP_RF_SET
    ,IP_RF_READ_CHK
    ,IP_RF_READ
    ,IP_RF_READ_END
    ,IP_CONF_END
    ,END
}

internal enum ConnectionKind
{
   /// <summary>
   /// No explicit values are given, so IDLE is 0, SIO is 1 and NET is 2. The trailing comma is
   /// allowed in C#.
   /// </summary>
   IDLE, SIO, NET,
}
