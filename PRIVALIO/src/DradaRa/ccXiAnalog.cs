/*
 * Turns meter readings into displayed resistances stored on the shared ccPrefSLPXi object.
 * ccXiCalc._setTestValues takes one raw status line, resets and decodes four flag characters and
 * the test type, then passes four 4-character groups to ccXiAnalog.getOhms. getOhms maps each
 * group's last digit to a reference resistance, derives the resistance from the first three
 * digits, and applies limit and clamp rules that read those same flags. It returns the display
 * text and leaves ohm, ohmDisp and cValue set, so the flags must be decoded before getOhms runs.
 */
using System;
using System.Linq; 
using System.IO.Ports;
using System.Timers;

namespace DradaRa
{
    public class ccXiAnalog
    {
        /// <summary>
        /// wrist alone selects the first fixed-code table in getOhms; wrist1 and wrist2 select the
        /// w references and the P clamp on hlpW1 and hlpW2; left and right select the foot clamp
        /// rules.
        /// </summary>
        public enum WristOrFoot { wrist, foot, left, right, wrist1, wrist2}

        /// <summary>
        /// Results of the last getOhms call: resistance after clamping, its display text, and the
        /// reference chosen from the C digit.
        /// </summary>
        public double ohm = 0;
        public String ohmDisp = "";
        public double cValue = 0;


        //========================================================================================================
        public int rangeLow = 0;
        public int rangeHigh = 254;
        /// <summary>
        /// Resistance grows without bound as the three-digit reading nears 5 / factor, about 252.65
        /// with this default.
        /// </summary>
        public double factor = 0.01979;
        /// <summary>
        /// References for wrist1 and wrist2, chosen by C digits 1, 2 and 3.
        /// </summary>
        public double w1 = 261000;
        public double w2 = 5110000;
        public double w3 = 30000000;
        /// <summary>
        /// References for all other positions, chosen by C digits 0 to 4; getOhms reassigns f4.
        /// </summary>
        public double f0 = 261000;
        public double f1 = 5110000;
        public double f2 = 50000000;
        public double f3 = 500000000;
        public double f4 = 1000000000;

        /// <summary>
        /// pF1 to pF5 go to f0 to f4. Convert uses the current culture and throws on bad text,
        /// leaving the fields already assigned changed.
        /// </summary>
        public void setValues(String pFactor,
            String pRangeLow,
            String pRangeHigh,
            String pW1,
            String pW2,
            String pW3,
            String pF1,
            String pF2,
            String pF3,
            String pF4,
            String pF5)
        {
            factor = Convert.ToDouble(pFactor);
            rangeLow = Convert.ToInt32(pRangeLow);
            rangeHigh = Convert.ToInt32(pRangeHigh);
            w1 = Convert.ToDouble(pW1);
            w2 = Convert.ToDouble(pW2);
            w3 = Convert.ToDouble(pW3);
            f0 = Convert.ToDouble(pF1);
            f1 = Convert.ToDouble(pF2);
            f2 = Convert.ToDouble(pF3);
            f3 = Convert.ToDouble(pF4);
            f4 = Convert.ToDouble(pF5);
        }


        /// <summary>
        /// Splits a 4-character reading into the three-digit AD part and the one-digit C part; a
        /// shorter string throws.
        /// </summary>
        public String getOhms(ccPrefSLPXi pPSX, String pADC, WristOrFoot pWF)
        {
            return getOhms(pPSX, pADC.Substring(0, 3), pADC.Substring(3, 1), pWF);
        }
                       
        
        public String getOhms(ccPrefSLPXi pPSX, String pAD, String pC, WristOrFoot pWF)
        {
            String pADC = pAD + pC;

            // Fixed codes return before any arithmetic; only WristOrFoot.wrist uses this first
            // table, while every other member, wrist1 and wrist2 included, uses the second.
            if (pWF == WristOrFoot.wrist)
            {
                switch (pADC)
                {
                    case "0000":
                        return "No Test";
                    case "2222":
                        return "37 M";
                    case "2232":
                        return "38 M";
                }
            }
            else
            {
                switch (pADC)
                {
                    case "0000":
                        return "No Test";
                    case "2222":
                        return "362 M";
                    case "2232":
                        return "38 M";
                }
            }
            // Set from foot10K on every call, so an f4 given to setValues does not reach the
            // calculation.
            f4 = pPSX.foot10K ? 27000 : 1000000000;

            double pC2;
            double pAD2;

            // Non-numeric text throws FormatException here; ccXiCalc catches it.
            pC2 = Convert.ToDouble(pC);
            pAD2 = Convert.ToDouble(pAD);

            // A C digit outside the listed values gives reference 0, so ohm becomes 0 and lands in
            // the low "<" result.
            if (pWF == WristOrFoot.wrist1 || pWF == WristOrFoot.wrist2)
            {
                if (pC2 == 1)
                {
                    pC2 = w1;
                }             
                else if (pC2 == 2)
                {
                    pC2 = w2;
                }
                else if (pC2 == 3)
                {
                    pC2 = w3;
                }
                else
                {
                    pC2 = 0;
                }
            }
            else 
            {
                if (pC2 == 0)
                {
                    pC2 = f0;
                }
                else if (pC2 == 1)
                {
                    pC2 = f1;
                }
                else if (pC2 == 2)
                {
                    pC2 = f2;
                }
                else if (pC2 == 3)
                {
                    pC2 = f3;
                }
                else if (pC2 == 4)
                {
                    pC2 = f4;
                }
                else
                {
                    pC2 = 0;
                }
            }
            cValue = pC2; // Used in ccXiCalc for Pacer only
            // Uses the factor field. The result is the reference
            // times AD over (5/factor - AD). For example, AD 100 with reference 261000 gives
            // about 261000 * 100 / 152.65, roughly 171 K.
            double div = (5.0 / (factor * (pAD2))) - 1;
            // When factor * AD reaches 5, div is zero or negative and a nonzero reference counts
            // as infinite, ending in >50 M or >1.2 G. AD 0 makes div infinite and ohm 0. Example:
            // wrist1, AD 200, C 2 gives 5110000 * 200 / 52.65, about 19.4 M.
            ohm = div > 0 ? pC2 * (1 / div) : (pC2 > 0 ? double.PositiveInfinity : 0);

            // Below the low limit, 5 K with foot10K and 50 K otherwise, the text returns at once
            // and no clamp is applied; ohm keeps the computed value.
            if (pPSX.foot10K)
            {
                if (ohm < 5000)
                {
                    ohmDisp = "<5 K";
                    return ohmDisp;
                }
            }
            else
            {
                if (ohm < 50000)
                {
                    ohmDisp = "<50 K";
                    return ohmDisp;
                }
            }

            // The 50 M ceiling covers wrist, wrist1 and wrist2 because it tests the member name
            // for "wrist"; the 1.2 G ceiling covers every position.
            if (pWF.ToString().ToLower().Contains("wrist"))
            {
                if (ohm > 50000000)
                {
                    ohmDisp = ">50 M";
                    return ohmDisp;
                }
            }

            if (ohm > 1200000000)
            {
                ohmDisp = ">1.2 G";
                return ohmDisp;
            }


            // A wrist position flagged P is held in a band: top 10 M when levWH is "0", else 35 M;
            // bottom 100 K when levWL is "0", else 750 K. With levWH "0", the 19.4 M example
            // becomes 10 M.
            String pLev = "";
            if (pWF == WristOrFoot.wrist1)
            {
                if (pPSX.hlpW1 == "P")
                {
                    pLev = "P";
                }
            }
            else if (pWF == WristOrFoot.wrist2)
            {
                if (pPSX.hlpW2 == "P")
                {
                    pLev = "P";
                }
            }

            if (pLev == "P")
            {
                if (pPSX.levWH == "0")
                {
                    if (ohm > 10000000)
                    {
                        ohm = 10000000;
                    }
                }
                else 
                {
                    if (ohm > 35000000)
                    {
                        ohm = 35000000;
                    }
                }
    
                if (pPSX.levWL == "0")
                {
                    if (ohm < 100000)
                    {
                        ohm = 100000;
                    }
                }
                else
                {
                    if (ohm < 750000)
                    {
                        ohm = 750000;
                    }
                }
            }

            // Foot positions take their flag from hlpL or hlpR; wrist positions leave pLev empty
            // here.
            pLev = "";
            if (pWF == WristOrFoot.left)
            {
                pLev = pPSX.hlpL;
            }
            else if (pWF == WristOrFoot.right)
            {
                pLev = pPSX.hlpR;
            }

            if (pLev == "P")
            {
                // levFH picks the top: "0" 10 M, "1" 35 M, "2" 100 M, "3" 1 G, and other text sets
                // none. The bottom is 10 K with foot10K or 100 K without when levFL is "0", else
                // 750 K.
                switch (pPSX.levFH)
                {
                    case "0":
                        if (ohm > 10000000)
                        {
                            ohm = 10000000;
                        }
                        break;
                    case "1":
                        if (ohm > 35000000)
                        {
                            ohm = 35000000;
                        }
                        break;
                    case "2":
                        if (ohm > 100000000)
                        {
                            ohm = 100000000;
                        }
                        break;
                    case "3":
                        if (ohm > 1000000000)
                        {
                            ohm = 1000000000;
                        }
                     break;    
                }
                if (pPSX.foot10K)
                {
                    if (pPSX.levFL == "0")
                    {
                        if (ohm < 10000)
                        {
                            ohm = 10000;
                        }
                    }
                    else
                    {
                        if (ohm < 750000)
                        {
                            ohm = 750000;
                        }
                    }
                }
                else
                {
                    if (pPSX.levFL == "0")
                    {
                        if (ohm < 100000)
                        {
                            ohm = 100000;
                        }
                    }
                    else
                    {
                        if (ohm < 750000)
                        {
                            ohm = 750000;
                        }
                    }
                } 
            }

            // Under 1000 the raw number with a trailing space, under 1 M whole kilohms, under 1 G
            // whole megohms, above that gigohms with two decimals. The "0" format rounds, so
            // 19,410,000 shows "19 M" and 999,600 shows "1000 K".
            ohmDisp = "";
            if (ohm < 1000)
            {
                ohmDisp = ohm + " ";
            }
            else if (ohm < 1000000)
            {
                if (pPSX.foot10K)
                {
                    if (ohm < 10000)
                    {
                        ohmDisp = (ohm / 1000.0).ToString("0") + " K";
                    }
                    else
                    {
                        ohmDisp = (ohm / 1000.0).ToString("0") + " K";
                    }
                }
                else
                {
                    if (ohm < 100000)
                    {
                        ohmDisp = (ohm / 1000.0).ToString("0") + " K";
                    }
                    else
                    {
                        ohmDisp = (ohm / 1000.0).ToString("0") + " K";
                    }
                }
            }
            else if (ohm < 1000000000)
            {
                if (ohm < 100000000)
                {   
                    ohmDisp = (ohm / 1000000.0).ToString("0") + " M";
                }
                else
                {
                    ohmDisp = (ohm / 1000000.0).ToString("0") + " M";
                }
            }
            else if (ohm < 1e12)
            {
                ohmDisp = (ohm / 1000000000.0).ToString("0.00") + " G";
            }

             
            return ohmDisp;
        }
    }

    /// <summary>
    /// alg is reused for all four positions, so after a full line its ohm, ohmDisp and cValue hold
    /// the right-foot result, computed last.
    /// </summary>
    public class ccXiCalc
    {
        ccGlobal g;
        ccPrefSLPXi psx;
        ccXiAnalog alg = new ccXiAnalog();

        public String testType = "";

        public ccXiCalc(ref ccGlobal pG, ref ccPrefSLPXi pPSX)
        {
            g = pG;
            psx = pPSX;
        }   

        /// <summary>
        /// Character 0 only takes part in the TO check, characters 1 to 4 are the W1, W2, left and
        /// right flags, and 5 to 20 hold four groups of three AD digits and one C digit. A shorter
        /// line throws partway, and the catch keeps whatever was set up to that point.
        /// </summary>
        public void _setTestValues(String pRaw, String pTestType)
        { 
            try
            {

                // g.esc is removed before positions are counted, so the offsets below apply to the
                // cleaned line.
                psx.raw = pRaw.Trim().Replace(g.esc,"");


                testType = pTestType;

                // All flags are reset here, so none keeps its previous value
                // when the line is too short or its character is not 0 to 3.
                psx.hlpW1 = "-";
                psx.hlpW2 = "-";
                psx.hlpR = "-";
                psx.hlpL = "-";

                psx.ohmW1 = "";
                psx.ohmW2 = "";
                psx.ohmR = "";
                psx.ohmL = "";

                if (psx.raw.Length < 2)
                {
                    return;
                }

                if (psx.raw.Substring(0, 2) == "TO")
                {
                    return; // New command status formats do not have delimiters; ignore
                }


                // Digits 0 to 3 become N, L, P and H; P turns on clamping in getOhms.
                switch (psx.raw[1])
                {                   
                    case '0':
                        psx.hlpW1 = "N";
                        break;
                    case '1':
                        psx.hlpW1 = "L";
                        break;
                    case '2':
                        psx.hlpW1 = "P";
                        break;
                    case '3':
                        psx.hlpW1= "H";
                        break;                       
                }

                switch (psx.raw[2])
                {
                    
                    case '0':
                        psx.hlpW2 = "N";
                        break;
                    case '1':
                        psx.hlpW2 = "L";
                        break;
                    case '2':
                        psx.hlpW2 = "P";
                        break;
                    case '3':
                        psx.hlpW2 = "H";
                        break;                       
                }

                switch (psx.raw[3])
                {
                    
                    case '0':
                        psx.hlpL = "N";
                        break;
                    case '1':
                        psx.hlpL = "L";
                        break;
                    case '2':
                        psx.hlpL = "P";
                        break;
                    case '3':
                        psx.hlpL = "H";
                        break;                       
                }

                switch (psx.raw[4])
                {                    
                    case '0':
                        psx.hlpR = "N";
                        break;
                    case '1':
                        psx.hlpR = "L";
                        break;
                    case '2':
                        psx.hlpR = "P";
                        break;
                    case '3':
                        psx.hlpR = "H";
                        break;                   
                }
                                                                                           
                // Set after the flags because r and o read the W1 flag: r gives F when W1 is N,
                // else W; o gives F or B. Other values keep pTestType as passed, case unchanged.
                switch (pTestType.ToLower())
                {
                    case "w" :
                    testType = "W";
                    break;
                    case "f" :
                    testType = "F";
                    break;
                    case "b" :
                    testType = "B";
                    break;

                    case "r":
                    testType = (psx.hlpW1 == "N" ? "F" :"W");
                    break;

                    case "o":
                    testType = (psx.hlpW1 == "N" ? "F" :"B");
                    break;
 
                }
                
                 
                String AD;
                String C;                
                                 
                // Example: if characters 5 to 8 are "2002", AD is "200" and C is "2".
                AD = psx.raw.Substring(5, 3);
                C = psx.raw.Substring(8, 1);
                psx.ohmW1 = alg.getOhms(psx, AD, C, ccXiAnalog.WristOrFoot.wrist1);

                AD = psx.raw.Substring(9, 3);
                C = psx.raw.Substring(12, 1);                
                psx.ohmW2 = alg.getOhms(psx, AD, C, ccXiAnalog.WristOrFoot.wrist2);

                AD = psx.raw.Substring(13, 3);
                C = psx.raw.Substring(16, 1);                                
                psx.ohmL = alg.getOhms(psx, AD, C, ccXiAnalog.WristOrFoot.left);

                AD = psx.raw.Substring(17, 3);
                C = psx.raw.Substring(20, 1);                
                psx.ohmR = alg.getOhms(psx, AD, C, ccXiAnalog.WristOrFoot.right);
            
              
            }
            catch 
            {                
                // No need to log
            }
        }
    }
}
