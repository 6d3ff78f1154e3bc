/*
 * Holds a table that pairs numeric printer variable ids with keyword text, plus the enums that
 * number those ids, and exposes the table through three static accessors. Callers walk the table
 * by position. GetLength gives the bound, GetString gives the keyword at a position, and
 * GetSettable reports whether that entry's id falls in the upper numbered range. The table is
 * built once with the class and is not changed by the code here. VARIABLE_TYPE and media_vars are
 * declared alongside but are not read by the accessors.
 */
using System.Windows.Forms;
using System.IO; //for file support
using System.Xml; //for XML file support
using System.Runtime.InteropServices; //for DLL support
using static Print1.PrintDemo.dev_variables;
using System.Xml.Serialization;
using static Print1.PrintDemo.ApplicationState;


namespace Print1
{
    /// <summary>
    /// The class has no instance fields, so everything it provides comes through its static members
    /// and nested types.
    /// </summary>
    public class ColumbiaFirmware
    {

        /// <summary>
        /// Describes one variable by id, keyword, type and limit. Each of the three constructors
        /// fills the fields differently.
        /// </summary>
        public struct PJL_VARIABLE
        {
            /// <summary>
            /// Holds the pjl_vars value of the variable, or -1 when it is built from keyword and
            /// max alone. GetSettable compares this value against var_language.
            /// </summary>
            public int index;
            /// <summary>
            /// The full constructor stores this unchecked. The two-argument (index, keyword)
            /// constructor sets it to 999, and the (keyword, max) one takes it from the caller.
            /// </summary>
            public int max;
            /// <summary>
            /// Holds text paired with the id. It is independent of the enum member's name, as with
            /// var_seconds paired with "MINUTECOUNT" or var_linespacing with "EXTRALINESPACE".
            /// </summary>
            public string keyword;
            public VARIABLE_TYPE var_type;
            /// <summary>
            /// GetSettable does not read this field; it judges from index instead. Every entry in
            /// arr_variables leaves it false.
            /// </summary>
            public bool settable;

            /// <summary>
            /// Sets every field from its arguments with no checks. An index that is not a pjl_vars
            /// value, or a negative max, is kept as given.
            /// </summary>
            public PJL_VARIABLE(int index, VARIABLE_TYPE v_type, string keyword, bool settable, int max)
            {
                this.index = index;
                this.max = max;
                this.keyword = keyword;
                this.var_type = v_type;
                this.settable = settable;
            }

            /// <summary>
            /// Every entry of arr_variables uses this constructor, so each one has max 999, type
            /// VARTYPE_U32 and settable false, whatever the variable actually holds.
            /// </summary>
            public PJL_VARIABLE(int index, string keyword)
            {
                this.index = index;
                this.max = 999;
                this.keyword = keyword;
                this.var_type = VARIABLE_TYPE.VARTYPE_U32;
                this.settable = false;
            }

            /// <summary>
            /// Builds an entry with no id. Because -1 is below var_language (200), GetSettable
            /// would report such an entry as not settable.
            /// </summary>
            public PJL_VARIABLE(string keyword, int max)
            {
                this.index = -1;
                this.max = max;
                this.keyword = keyword;
                this.var_type = VARIABLE_TYPE.VARTYPE_U32;
                this.settable = false;
            }



        }





        /// <summary>
        /// The explicit values 0 to 12 fix each type's number, so reordering the members does not
        /// change what a stored number means. VARTYPE_U32 (5) is the type both shorter PJL_VARIABLE
        /// constructors assign.
        /// </summary>
        public enum VARIABLE_TYPE
        {
            VARTYPE_ORIENTATION = 0,
            VARTYPE_BRAILLEFORCE = 1,
            VARTYPE_QUALITY = 2,
            VARTYPE_MEDIATYPE = 3,
            VARTYPE_CHARSPACING = 4,
            VARTYPE_U32 = 5,
            VARTYPE_STR = 6,
            VARTYPE_ONOFF = 7,
            VARTYPE_MAC = 8,
            VARTYPE_IP = 9,
            VARTYPE_BRAILLEDOTS = 10,
            VARTYPE_FWREV = 11,
            VARTYPE_UNKNOWN = 12
        }

        /// <summary>
        /// Implicit numbering runs from 0 in four blocks of seven, with the same member order in
        /// each block: minf 0-6, maxf 7-13, minb 14-20, maxb 21-27, then var_mediatype 28. For
        /// example, var_media_brl_maxf is 7 + 3 = 10. Inserting a member shifts every later value.
        /// </summary>
        public enum media_vars
        {
            var_media_plain_minf,
            var_media_premium_minf,
            var_media_crdstk_minf,
            var_media_brl_minf,
            var_media_ltbrl_minf,
            var_media_synth_minf,
            var_media_custom_minf,

            var_media_plain_maxf,
            var_media_premium_maxf,
            var_media_crdstk_maxf,
            var_media_brl_maxf,
            var_media_ltbrl_maxf,
            var_media_synth_maxf,
            var_media_custom_maxf,

            var_media_plain_minb,
            var_media_premium_minb,
            var_media_crdstk_minb,
            var_media_brl_minb,
            var_media_ltbrl_minb,
            var_media_synth_minb,
            var_media_custom_minb,

            var_media_plain_maxb,
            var_media_premium_maxb,
            var_media_crdstk_maxb,
            var_media_brl_maxb,
            var_media_ltbrl_maxb,
            var_media_synth_maxb,
            var_media_custom_maxb,


            /// <summary>
            /// This value (28) is separate from pjl_vars.var_mediatype (228). The two enums are
            /// distinct types and are not interchangeable.
            /// </summary>
            var_mediatype
        };

        /// <summary>
        /// Ids come in two blocks. The first runs from var_pages (100) through var_STM8Date (120),
        /// and GetSettable reports these as not settable. The second runs from var_language (200)
        /// through var_pap_steps_per_inch (262), and GetSettable reports these as settable. The
        /// block a new member lands in therefore decides how it is reported.
        /// </summary>
        public enum pjl_vars
        {
            var_pages = 100,
            var_seconds,
            var_firmware_main,
            var_firmware_stm,
            var_firmware_boot,
            var_serial,
            var_dots_00,
            var_dots_01,
            var_dots_02,
            var_dots_03,
            var_dots_04,
            var_dots_05,
            var_dots_06,
            var_dots_07,
            var_dots_08,
            var_dots_09,
            var_dots_10,
            var_dots_11,
            var_dots_12,
            pjl_revdate,
            var_STM8Date,
            /// <summary>
            /// The explicit 200 restarts the numbering. The first block can grow to 100 members
            /// (100 to 199) before reaching this range; any more would produce duplicate values,
            /// which C# accepts without error.
            /// </summary>
            var_language = 200,
            var_model,
            var_data_timeout,
            var_text_timeout,
            var_pause_timeout,
            var_papsensdist,
            var_tearoff_pos,
            var_homepos,
            var_frontbaseforce,
            var_backbaseforce,
            var_sol_force_00,
            var_sol_force_01,
            var_sol_force_02,
            var_sol_force_03,
            var_sol_force_04,
            var_sol_force_05,
            var_sol_force_06,
            var_sol_force_07,
            var_sol_force_08,
            var_sol_force_09,
            var_sol_force_10,
            var_sol_force_11,
            var_sol_force_12,
            var_car_pwr,
            var_pap_pwr,
            var_vref_sol,
            var_skew,
            var_temperature,
            var_mediatype,
            var_length,
            var_width,
            var_charswidth,
            var_lineslength,
            var_margin_t,
            var_margin_l,
            var_margin_r,
            var_orientation,
            var_charspacing,
            var_linespacing,
            var_table,
            var_autocr,
            var_brl_force,
            var_quality,
            var_brailledots,
            var_duplexmode,
            var_sideswitch,
            var_idle_timeout,
            var_insertblank,
            var_dhcp,
            var_gateway,
            var_ip,
            var_subnet,
            var_mac,
            var_baudrate,
            var_temp,
            var_pathname,
            var_edgeclearance,
            var_sheetfeedtime,
            var_sheetfeedspeed,
            var_sheetfeedoverdrive,
            var_interpoffset,
            var_wifi_en,

            /// <summary>
            /// This is the last member, with value 262. Appending here keeps it in the range
            /// GetSettable treats as settable.
            /// </summary>
            var_pap_steps_per_inch
        };


        /// <summary>
        /// Position in this array is what GetString and GetSettable index by. The order does not
        /// follow pjl_vars values, so a pjl_vars value cannot be used as a position. It is mostly
        /// alphabetical by keyword, but the last five entries (TOPMARGIN, RIGHTMARGIN, REVDATE,
        /// WIFIENABLE, QUALITY) break that order. Inserting an entry shifts the position of every
        /// later one.
        /// </summary>
        private static PJL_VARIABLE[] arr_variables = new PJL_VARIABLE[] {

            new PJL_VARIABLE((int)pjl_vars.var_autocr,  "AUTOCR"),
            new PJL_VARIABLE((int)pjl_vars.var_backbaseforce,  "BACKBASEFORCE"),
            new PJL_VARIABLE((int)pjl_vars.var_brailledots,  "BRAILLEDOTS"),
            new PJL_VARIABLE((int)pjl_vars.var_brl_force,  "BRAILLEFORCE"),
            new PJL_VARIABLE((int)pjl_vars.var_table,  "BRAILLETABLE"),
            new PJL_VARIABLE((int)pjl_vars.var_car_pwr,  "CARPOWER"),
            new PJL_VARIABLE((int)pjl_vars.var_charswidth,  "CHARSWIDTH"),
            new PJL_VARIABLE((int)pjl_vars.var_dhcp,  "DHCP"),
            new PJL_VARIABLE((int)pjl_vars.var_dots_00,  "DOTCOUNT00"),
            new PJL_VARIABLE((int)pjl_vars.var_dots_01, "DOTCOUNT01"),
            new PJL_VARIABLE((int)pjl_vars.var_dots_02, "DOTCOUNT02"),
            new PJL_VARIABLE((int)pjl_vars.var_dots_03, "DOTCOUNT03"),
            new PJL_VARIABLE((int)pjl_vars.var_dots_04, "DOTCOUNT04"),
            new PJL_VARIABLE((int)pjl_vars.var_dots_05, "DOTCOUNT05"),
            new PJL_VARIABLE((int)pjl_vars.var_dots_06, "DOTCOUNT06"),
            new PJL_VARIABLE((int)pjl_vars.var_dots_07, "DOTCOUNT07"),
            new PJL_VARIABLE((int)pjl_vars.var_dots_08, "DOTCOUNT08"),
            new PJL_VARIABLE((int)pjl_vars.var_dots_09, "DOTCOUNT09"),
            new PJL_VARIABLE((int)pjl_vars.var_dots_10, "DOTCOUNT10"),
            new PJL_VARIABLE((int)pjl_vars.var_dots_11, "DOTCOUNT11"),
            new PJL_VARIABLE((int)pjl_vars.var_dots_12, "DOTCOUNT12"),
            new PJL_VARIABLE((int)pjl_vars.var_duplexmode,  "DUPLEXMODE"),
            new PJL_VARIABLE((int)pjl_vars.var_edgeclearance,  "EDGECLEARANCE"),
            new PJL_VARIABLE((int)pjl_vars.var_linespacing,  "EXTRALINESPACE"),
            new PJL_VARIABLE((int)pjl_vars.var_frontbaseforce,  "FRONTBASEFORCE"),
            new PJL_VARIABLE((int)pjl_vars.var_firmware_main,  "FWPRIMARY"),
            new PJL_VARIABLE((int)pjl_vars.var_firmware_stm,  "FWSECONDARY"),
            new PJL_VARIABLE((int)pjl_vars.var_firmware_boot,  "FWBOOTLOADER"),
            new PJL_VARIABLE((int)pjl_vars.var_gateway,  "GATEWAY"),
            new PJL_VARIABLE((int)pjl_vars.var_homepos,  "HOMEPOS"),
            new PJL_VARIABLE((int)pjl_vars.var_idle_timeout,  "IDLETIMEOUT"),
            new PJL_VARIABLE((int)pjl_vars.var_insertblank,  "INSERTBLANKPAGE"),
            new PJL_VARIABLE((int)pjl_vars.var_interpoffset,  "INTERPOFFSET"),
            new PJL_VARIABLE((int)pjl_vars.var_ip,  "IPADDRESS"),
            new PJL_VARIABLE((int)pjl_vars.var_data_timeout,  "JOBTIMEOUT"),
            new PJL_VARIABLE((int)pjl_vars.var_language,  "LANGUAGE"),
            new PJL_VARIABLE((int)pjl_vars.var_margin_l,  "LEFTMARGIN"),
            new PJL_VARIABLE((int)pjl_vars.var_lineslength,  "LINESLENGTH"),
            new PJL_VARIABLE((int)pjl_vars.var_mac,  "MACPHY"),
            new PJL_VARIABLE((int)pjl_vars.var_mediatype,  "MEDIATYPE"),
            new PJL_VARIABLE((int)pjl_vars.var_seconds,  "MINUTECOUNT"),
            new PJL_VARIABLE((int)pjl_vars.var_model,  "MODEL"),
            new PJL_VARIABLE((int)pjl_vars.var_orientation,  "ORIENTATION"),
            new PJL_VARIABLE((int)pjl_vars.var_pages,  "PAGECOUNT"),
            new PJL_VARIABLE((int)pjl_vars.var_length,  "PAPERLENGTH"),
            new PJL_VARIABLE((int)pjl_vars.var_width,  "PAPERWIDTH"),
            new PJL_VARIABLE((int)pjl_vars.var_pap_pwr,  "PAPPOWER"),
            new PJL_VARIABLE((int)pjl_vars.var_papsensdist,  "PAPERSENSEPOS"),
            new PJL_VARIABLE((int)pjl_vars.var_pap_steps_per_inch,  "PAPSTEPSPERINCH"),
            new PJL_VARIABLE((int)pjl_vars.var_pause_timeout,  "PAUSETIMEOUT"),
            new PJL_VARIABLE((int)pjl_vars.var_sheetfeedtime,  "SHEETFEEDTIME"),
            new PJL_VARIABLE((int)pjl_vars.var_sheetfeedspeed,  "SHEETFEEDSPEED"),
            new PJL_VARIABLE((int)pjl_vars.var_sheetfeedoverdrive,  "SHEETFEEDDRIVE"),
            new PJL_VARIABLE((int)pjl_vars.var_serial,  "SERIALNUMBER"),
            new PJL_VARIABLE((int)pjl_vars.var_sideswitch,  "SIDESWITCH"),
            new PJL_VARIABLE((int)pjl_vars.var_skew,  "SKEW"),
            new PJL_VARIABLE((int)pjl_vars.var_charspacing,  "SPACING"),
            new PJL_VARIABLE((int)pjl_vars.var_baudrate,  "STM8BAUD"),
            new PJL_VARIABLE((int)pjl_vars.var_STM8Date,  "STM8DATE"),
            new PJL_VARIABLE((int)pjl_vars.var_subnet,  "SUBNET"),
            new PJL_VARIABLE((int)pjl_vars.var_sol_force_00,  "SOLFORCE00"),
            new PJL_VARIABLE((int)pjl_vars.var_sol_force_01,  "SOLFORCE01"),
            new PJL_VARIABLE((int)pjl_vars.var_sol_force_02,  "SOLFORCE02"),
            new PJL_VARIABLE((int)pjl_vars.var_sol_force_03,  "SOLFORCE03"),
            new PJL_VARIABLE((int)pjl_vars.var_sol_force_04,  "SOLFORCE04"),
            new PJL_VARIABLE((int)pjl_vars.var_sol_force_05,  "SOLFORCE05"),
            new PJL_VARIABLE((int)pjl_vars.var_sol_force_06,  "SOLFORCE06"),
            new PJL_VARIABLE((int)pjl_vars.var_sol_force_07,  "SOLFORCE07"),
            new PJL_VARIABLE((int)pjl_vars.var_sol_force_08,  "SOLFORCE08"),
            new PJL_VARIABLE((int)pjl_vars.var_sol_force_09,  "SOLFORCE09"),
            new PJL_VARIABLE((int)pjl_vars.var_sol_force_10,  "SOLFORCE10"),
            new PJL_VARIABLE((int)pjl_vars.var_sol_force_11,  "SOLFORCE11"),
            new PJL_VARIABLE((int)pjl_vars.var_sol_force_12,  "SOLFORCE12"),
            new PJL_VARIABLE((int)pjl_vars.var_vref_sol,  "SOLVREF"),
            new PJL_VARIABLE((int)pjl_vars.var_tearoff_pos,  "TEAROFFPOS"),
            new PJL_VARIABLE((int)pjl_vars.var_temperature,  "TEMPERATURE"),
            new PJL_VARIABLE((int)pjl_vars.var_pathname,  "TEMPFILE"),
            new PJL_VARIABLE((int)pjl_vars.var_temp, "TEMPVAR"),
            new PJL_VARIABLE((int)pjl_vars.var_text_timeout, "TEXTTIMEOUT"),
            new PJL_VARIABLE((int)pjl_vars.var_margin_t, "TOPMARGIN"),
            new PJL_VARIABLE((int)pjl_vars.var_margin_r, "RIGHTMARGIN"),
            new PJL_VARIABLE((int)pjl_vars.pjl_revdate, "REVDATE"),
            new PJL_VARIABLE((int)pjl_vars.var_wifi_en, "WIFIENABLE"),
            new PJL_VARIABLE((int)pjl_vars.var_quality,  "QUALITY"),




        };



        /// <summary>
        /// Returns the keyword at table position i, not at a pjl_vars value. Any i outside 0 to
        /// GetLength()-1 throws IndexOutOfRangeException. For example, GetString(0) returns
        /// "AUTOCR".
        /// </summary>
        public static string GetString(int i)
        {
            return arr_variables[i].keyword;

        }

        /// <summary>
        /// Judges from the entry's id rather than its settable field, returning true when the id is
        /// at least var_language (200). For example, position 0 is AUTOCR with id 240, so the
        /// result is true; PAGECOUNT has id 100, so the result is false. The same bounds on i apply
        /// as for GetString.
        /// </summary>
        public static bool GetSettable(int i)
        {
            return arr_variables[i].index >= (int)pjl_vars.var_language;

        }

        /// <summary>
        /// Gives the table size, which is the exclusive upper bound when looping over positions
        /// with GetString and GetSettable.
        /// </summary>
        public static int GetLength()
        {
            return arr_variables.Length;

        }

    }
}
