/*
 * Maps a marking text's three settings (whether text is shown, its vertical position and its
 * horizontal position) to one integer code. The constructor fills a lookup table with eighteen
 * entries, one for each mix of Yes/No, Down/Middle/Up and Left/Middle/Right. CalculateNumber
 * builds the same key from a TextType to read that table. Rotated overlapping text gets a fixed
 * code, and 197 is the fallback.
 */
using System.Collections.Generic;
using VelreRen.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using BTLxXml;
using static VelreRen.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.MarkingConfigurations;

namespace VelreRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
public class MarkingTextPositionAndAlignmentProvider
{
    /// <summary>
    /// Keys are the three enum names joined with no separator, such as "YesMiddleRight". The key
    /// that CalculateNumber builds from TextType must produce exactly the same text, or the lookup
    /// misses.
    /// </summary>
    Dictionary<string,int> _positionBits;
    public MarkingTextPositionAndAlignmentProvider()
    {
        // Dictionary.Add throws on a duplicate key, so each combination can be listed only once.
        _positionBits = new Dictionary<string, int>();

        _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Left}", 147);
        _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Middle}", 163);
        _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Right}", 195);

        _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Left}", 149);
        _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Middle}", 165);
        _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Right}", 197);

        _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Left}", 153);
        _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Middle}", 169);
        _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Right}", 201);



        _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Left}", 146);
        _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Middle}", 162);
        _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Down}{BtlMarkingHorizontalPosition.Right}", 194);

        _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Left}", 148);
        _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Middle}", 164);
        _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Right}", 196);

        _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Left}", 152);
        _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Middle}", 168);
        _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Up}{BtlMarkingHorizontalPosition.Right}", 200);


    }
    /// <summary>
    /// Returns 1093 for rotated overlapping text without using the table. Otherwise it reads the
    /// table, so Yes/Down/Left gives 147, and a combination with no entry keeps the default.
    /// </summary>
    public int CalculateNumber(BTLxXml.TextType txt)
    {int positionBit = 197;
        try
        {
           
                // This is checked before the key is built, so it overrides every position setting.
                if (txt.RotatedAsOverllaping)
                {
                    return 1093;

                }
                string key =
                $"{txt.TextYesNo}{txt.VerticalPosition}{txt.HorizontalPosition}";

                  // The ContainsKey guard lets an unmatched key fall through to the default
                  // instead of throwing KeyNotFoundException.
                  if (_positionBits.ContainsKey(key))
                 positionBit = _positionBits[key];
            


        }
        catch { }

        return positionBit;

    }
}
