/*
 * Maps the pair held in the class fields SelectedSign1 and SelectedSign2 to a fixed integer score,
 * taken from one of three hard-coded 12-by-12 tables chosen by the page argument. The method reads
 * only those two fields and the argument, writes nothing, and returns the score, so it can be
 * called any number of times in any order once the fields are set. The outer branch picks the
 * table, the middle branch picks the row from SelectedSign1, and the inner branch picks the column
 * from SelectedSign2. A page outside 1 to 3, or a sign outside 1 to 12, falls through every test
 * and yields 0, a value no table cell holds.
 */
using UnityEngine;
using TMPro;

public partial class app_3_matchmaking : MonoBehaviour
{
   // πολύ μεγάλη μέθοδος που περιέχει όλες τις τιμές για κάθε ένα ζευγάρι 
    private int return_Machmaker_Pososto(int page )
    {
        // Starts at 0 and is overwritten at most once, by the single matching cell. Every cell in
        // the three tables lies between 16 and 99, so a result of 0 means that page, SelectedSign1
        // or SelectedSign2 was outside the ranges tested below, for example page 4, or a sign of 0
        // or 13.
        int selectPosot = 0;

        // Page is tested before either sign, so each page owns a complete, independent table, and
        // the same pair gives different results per page: SelectedSign1 1 with SelectedSign2 1
        // yields 85 here, 72 on page 2 and 99 on page 3. Only the page values 1, 2 and 3 are
        // handled.
        if(page == 1){
            // Row for SelectedSign1 1 on page 1. SelectedSign2 picks the column, from 24 at column
            // 10 up to 91 at column 9. The table is not symmetric, so the order of the two
            // selections matters: 1 then 2 gives 57 here, while 2 then 1 gives 82 in the next row.
            if (SelectedSign1 == 1)
            {
            // Each column test is an else-if, so at most one assignment runs per call. Cells that
            // share a value, such as the two 46s in row 3 below, need no extra handling, because
            // only the position of the match decides the result.
            if (SelectedSign2 == 1)
            {
                selectPosot= 85;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 57;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 81;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 28;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 82;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 53;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 75;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 42;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 91;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 24;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 88;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 74;
            }

          }else if (SelectedSign1 == 2){
            // Row for SelectedSign1 2 on page 1. Column 12 gives 99 and column 9 gives the row's
            // lowest value, 37. The tests run top to bottom, so SelectedSign2 12 is reached only
            // after eleven failed comparisons. That changes only the cost, never the value.
            if (SelectedSign2 == 1)
            {
                selectPosot= 82;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 91;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 73;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 54;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 93;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 85;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 86;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 37;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 94;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 56;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 99;
            }

          }else if (SelectedSign1 == 3){
               // Row 3 on page 1. Columns 6 and 10 share the lowest value, 46, so equal scores do
               // not imply equal selections. Column 11 gives the row's top value of 98, and the
               // diagonal cell, with SelectedSign2 also 3, yields 55.
               if (SelectedSign2 == 1)
            {
                selectPosot= 91;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 67;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 55;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 63;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 46;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 72;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 64;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 71;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 46;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 98;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 65;
            }

          }else if (SelectedSign1 == 4){
           // Row 4 on page 1. The diagonal cell, with both fields at 4, gives 99, the highest
           // value any table holds, while column 1 gives 27. Compare row 1 column 4, which is 28:
           // mirrored pairs can differ even by a single point.
           if (SelectedSign2 == 1)
            {
                selectPosot= 27;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 85;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 73;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 99;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 42;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 84;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 77;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 98;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 38;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 82;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 36;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 74;
            }

          }else if (SelectedSign1 == 5){
           // Row 5 on page 1. Column 1 gives 98 and column 2 gives 44, and columns 3 and 6 both
           // yield 72. Trace for SelectedSign1 5 and SelectedSign2 9: the page test passes, the
           // row test passes on its fifth comparison, and the ninth column test sets 92.
           if (SelectedSign2 == 1)
            {
                selectPosot= 98;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 44;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 72;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 66;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 68;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 72;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 56;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 65;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 63;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 47;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 91;
            }

          }else if (SelectedSign1 == 6){
           // Row 6 on page 1 spans 26 at column 5 up to 93 at column 10. The diagonal, with both
           // fields at 6, yields only 37, so the tables give same-value pairs no fixed or
           // guaranteed high score.
           if (SelectedSign2 == 1)
            {
                selectPosot= 81;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 63;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 84;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 26;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 37;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 73;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 75;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 46;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 93;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 67;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 46;
            }

          }else if (SelectedSign1 == 7){
           // Row 7 on page 1. Column 3 gives 99 and column 4 gives 26, so the two extremes of this
           // row sit side by side. The mirror pair, SelectedSign1 3 with SelectedSign2 7, yields
           // 72 rather than 99.
           if (SelectedSign2 == 1)
            {
                selectPosot= 72;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 91;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 99;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 26;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 83;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 45;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 67;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 73;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 75;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 74;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 43;
            }
          }else if (SelectedSign1 == 8){
           // Row 8 on page 1 reaches 99 twice, at columns 4 and 10, and gives 98 on its diagonal.
           // Its lowest value is 27 at column 1, followed by 33 at column 11.
           if (SelectedSign2 == 1)
            {
                selectPosot= 27;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 82;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 91;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 99;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 55;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 84;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 67;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 98;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 46;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 99;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 33;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 97;
            }

          }else if (SelectedSign1 == 9){
           // Row 9 on page 1 alternates between high and low values: 99 at column 1, 21 at column
           // 2, 28 at column 4 and 97 at column 5. Row 1 column 9 holds 91, so the pair 1 and 9
           // scores 91 or 99 depending on which field holds which value.
           if (SelectedSign2 == 1)
            {
                selectPosot= 99;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 21;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 79;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 28;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 97;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 65;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 93;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 42;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 72;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 81;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 94;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 55;
            }

          }else if (SelectedSign1 == 10){
           // Row 10 on page 1 holds 18 at column 2 and 99 at column 1. Row 2 column 10 gives 94,
           // so swapping the two fields turns 18 into 94, a gap of 76 points.
           if (SelectedSign2 == 1)
            {
                selectPosot= 99;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 18;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 82;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 25;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 98;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 64;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 91;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 43;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 76;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 84;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 93;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 52;
            }

          }else if (SelectedSign1 == 11){
           // Row 11 on page 1 contains 16 at column 2, the smallest value in all three tables, so
           // every nonzero result is at least 16. Column 3 in the same row gives 99.
           if (SelectedSign2 == 1)
            {
                selectPosot= 91;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 16;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 99;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 32;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 35;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 44;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 81;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 37;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 85;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 56;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 73;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 51;
            }

          }else if (SelectedSign1 == 12){
           // Row 12 on page 1, the last row tested on this page. The diagonal gives 99 and column
           // 9 gives 44. If SelectedSign1 is 12 but SelectedSign2 is outside 1 to 12, none of the
           // twelve column tests match and the method still returns the initial 0.
           if (SelectedSign2 == 1)
            {
                selectPosot= 82;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 75;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 64;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 98;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 63;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 53;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 76;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 44;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 93;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 46;
            }
            else if (SelectedSign2 == 12)
            {
                // The last cell on page 1. Once it is set, control skips the page 2 and page 3
                // branches and goes straight to the return.
                selectPosot= 99;
            }
        }

       }else if(page==2){

           // Page 2 is reached only when page is not 1. Its table is laid out the same way, with
           // rows chosen by SelectedSign1 and columns by SelectedSign2, but every cell is its own
           // literal, so changing a cell on one page leaves the other pages untouched.
           if (SelectedSign1 == 1){
            // Row 1 on page 2 spans 18 at column 4 up to 87 at column 5. The diagonal gives 72
            // here, against 85 for the same pair on page 1.
            if (SelectedSign2 == 1)
            {
                selectPosot= 72;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 83;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 65;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 18;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 87;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 86;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 52;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 73;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 82;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 76;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 65;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 71;
            }

          }else if (SelectedSign1 == 2){
            // Row 2 on page 2 gives 99 at column 4 and 45 at both columns 3 and 9. The same row
            // and column on page 1 gives 92, so a change of page alone shifts this result by 7.
            if (SelectedSign2 == 1)
            {
                selectPosot= 90;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 67;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 45;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 99;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 66;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 93;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 65;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 91;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 45;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 82;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 46;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 98;
            }

          }else if (SelectedSign1 == 3){
               // Row 3 on page 2 stays high: nothing falls below 64, which appears at columns 6
               // and 12, and column 11 gives 99. Page 1 row 3 has a low of 46, so this row's floor
               // rises by 18 points between the two pages.
               if (SelectedSign2 == 1)
            {
                selectPosot= 90;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 91;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 75;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 83;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 64;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 94;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 83;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 75;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 76;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 99;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 64;
            }

          }else if (SelectedSign1 == 4){
           // Row 4 on page 2 keeps 99 on the diagonal, as page 1 does, while column 1 moves from
           // 27 to 33. Trace for page 2, SelectedSign1 4, SelectedSign2 10: the page 1 test fails,
           // the page 2 test passes, the fourth row test passes, and the tenth column test sets
           // 98.
           if (SelectedSign2 == 1)
            {
                selectPosot= 33;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 81;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 47;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 99;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 84;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 76;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 67;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 93;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 45;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 98;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 97;
            }

          }else if (SelectedSign1 == 5){
           // Row 5 on page 2. Column 4 gives 99, the diagonal gives 98, and the row's lowest value
           // is 65 at column 7. The same pair, 5 and 5, yields 68 on page 1 and 51 on page 3.
           if (SelectedSign2 == 1)
            {
                selectPosot= 84;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 71;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 82;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 99;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 98;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 76;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 65;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 75;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 73;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 80;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 86;
            }

          }else if (SelectedSign1 == 6){
           // Row 6 on page 2 ranges from 32 at column 5 up to 99 at column 12. For this row,
           // column 5 stays low on every page, at 26, 32 and 28 on pages 1 to 3.
           if (SelectedSign2 == 1)
            {
                selectPosot= 90;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 71;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 53;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 87;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 32;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 64;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 70;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 91;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 35;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 67;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 99;
            }

          }else if (SelectedSign1 == 7){
           // Row 7 on page 2 puts its diagonal at 43, close to the row's lowest value, and its
           // highest, 92, at column 3. Column 6 gives 45 here, the same value as page 1 row 7
           // column 6.
           if (SelectedSign2 == 1)
            {
                selectPosot= 81;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 82;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 60;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 83;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 45;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 43;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 84;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 85;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 62;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 61;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 86;
            }
          }else if (SelectedSign1 == 8){
           // Row 8 on page 2 repeats two cells from page 1 exactly, 99 at column 4 and 98 on the
           // diagonal, while column 1 moves from 27 to 42. Columns 5 and 10 both give 75, and
           // column 9 gives 41.
           if (SelectedSign2 == 1)
            {
                selectPosot= 42;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 91;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 67;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 99;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 75;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 84;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 98;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 41;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 75;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 63;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 97;
            }

          }else if (SelectedSign1 == 9){
           // Row 9 on page 2 has one low cell, 35 at column 8, and every other column sits at 67
           // or above. Column 5 gives 98, one point below the page 1 value of 97 reversed, since
           // page 1 row 9 column 5 is 97.
           if (SelectedSign2 == 1)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 70;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 91;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 90;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 98;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 68;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 67;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 35;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 93;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 76;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 94;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 85;
            }

          }else if (SelectedSign1 == 10){
           // Row 10 on page 2 puts 18 on its own diagonal, whereas page 1 gives 84 for the same
           // pair. Column 12 gives 99 and column 9 gives 43.
           if (SelectedSign2 == 1)
            {
                selectPosot= 45;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 85;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 91;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 84;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 76;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 93;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 71;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 43;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 18;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 54;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 99;
            }

          }else if (SelectedSign1 == 11){
           // Row 11 on page 2 never reaches 84: its highest value is 83 on the diagonal and its
           // lowest is 24 at column 6. Trace for SelectedSign1 11 with SelectedSign2 2: the result
           // is 36, against 16 for the same inputs on page 1.
           if (SelectedSign2 == 1)
            {
                selectPosot= 70;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 36;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 72;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 41;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 53;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 24;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 81;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 62;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 82;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 37;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 83;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 55;
            }

          }else if (SelectedSign1 == 12){
           // Row 12 on page 2 closes the page with 99 on the diagonal, matching page 1, and column
           // 2 gives 48. A page 2 call whose sign values fall outside 1 to 12 matches none of
           // these rows and returns 0.
           if (SelectedSign2 == 1)
            {
                selectPosot= 51;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 48;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 76;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 94;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 93;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 60;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 91;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 65;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 85;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 62;
            }
            else if (SelectedSign2 == 12)
            {
                // The last cell on page 2. After it, control passes over the page 3 branch to the
                // return.
                selectPosot= 99;
            }
        }
       }else if(page==3){
           // Page 3 is the last table. Any other page value, including 0 or a negative number,
           // skips all three tables and returns 0 without either sign field being compared.
           if (SelectedSign1 == 1){
            // Row 1 on page 3 gives 99 on the diagonal and 40 at column 2. Columns 6 to 9 happen
            // to step by one, 61, 62, 63 and 64, but each cell is still a separate literal in its
            // own branch and has to be edited where it stands.
            if (SelectedSign2 == 1)
            {
                selectPosot= 99;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 40;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 42;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 74;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 46;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 61;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 62;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 63;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 64;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 45;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 72;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 71;
            }

          }else if (SelectedSign1 == 2){
            // Row 2 on page 3. Column 9 gives 26 and column 12 gives the row's highest value, 83.
            // The same pair, 2 and 12, gives 99 on page 1, so this page scores it 16 points lower.
            if (SelectedSign2 == 1)
            {
                selectPosot= 81;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 46;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 27;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 65;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 38;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 82;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 61;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 43;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 26;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 74;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 42;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 83;
            }

          }else if (SelectedSign1 == 3){
               // Row 3 on page 3 reaches 92 at column 11. Column 11 is also the highest cell of
               // row 3 on pages 1 and 2, at 98 and 99. Column 2 gives 27, the row's lowest value.
               if (SelectedSign2 == 1)
            {
                selectPosot= 51;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 27;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 73;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 52;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 72;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 53;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 83;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 54;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 70;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 71;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 56;
            }

          }else if (SelectedSign1 == 4){
           // Row 4 on page 3. Columns 1 and 9 both give 27, the row's lowest value, and column 12
           // gives 92. The diagonal drops to 83 here, down from 99 on pages 1 and 2.
           if (SelectedSign2 == 1)
            {
                selectPosot= 27;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 75;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 61;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 83;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 36;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 62;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 34;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 65;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 27;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 81;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 43;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 92;
            }

          }else if (SelectedSign1 == 5){
           // Row 5 on page 3 stays between 38 at column 11 and 83 at column 12. Trace for page 3,
           // SelectedSign1 5, SelectedSign2 7: two page tests fail before page 3 matches, four row
           // tests fail before row 5, and the seventh column sets 80.
           if (SelectedSign2 == 1)
            {
                selectPosot= 53;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 52;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 45;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 81;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 51;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 50;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 80;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 54;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 71;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 72;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 38;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 83;
            }

          }else if (SelectedSign1 == 6){
           // Row 6 on page 3. Columns 4 and 8 both give 51, columns 6 and 11 both give 45, column
           // 2 gives the row's highest value, 92, and column 5 gives 28.
           if (SelectedSign2 == 1)
            {
                selectPosot= 63;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 50;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 51;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 28;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 45;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 74;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 51;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 62;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 73;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 45;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 91;
            }

          }else if (SelectedSign1 == 7){
           // Row 7 on page 3 keeps 99 at column 3, as page 1 does, while the diagonal falls to 26
           // here from 67 on page 1 and 43 on page 2.
           if (SelectedSign2 == 1)
            {
                selectPosot= 82;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 27;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 99;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 36;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 80;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 53;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 26;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 44;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 32;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 28;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 43;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 61;
            }

          }else if (SelectedSign1 == 8){
           // Row 8 on page 3 holds 18 at column 11 right after 92 at column 10. Column 11 in this
           // row moves from 33 on page 1 to 63 on page 2 and down to 18 here.
           if (SelectedSign2 == 1)
            {
                selectPosot= 32;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 46;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 84;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 51;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 62;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 83;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 30;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 54;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 27;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 92;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 18;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 73;
            }

          }else if (SelectedSign1 == 9){
           // Row 9 on page 3. Columns 4 and 9 both give 71, column 8 gives 18, and column 3 gives
           // the row's highest value, 82. The diagonal here is 71, against 72 on page 1 and 93 on
           // page 2.
           if (SelectedSign2 == 1)
            {
                selectPosot= 51;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 26;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 82;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 71;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 80;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 27;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 75;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 18;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 71;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 32;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 73;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 64;
            }

          }else if (SelectedSign1 == 10){
           // Row 10 on page 3 reaches 99 at column 6 alone, and column 9 gives the row's lowest
           // value, 28. Its diagonal of 72 sits between the page 1 value of 84 and the page 2
           // value of 18.
           if (SelectedSign2 == 1)
            {
                selectPosot= 43;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 81;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 45;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 52;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 46;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 99;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 54;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 65;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 28;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 72;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 47;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 91;
            }

          }else if (SelectedSign1 == 11){
           // Row 11 on page 3 spans 25 at column 5 up to 98 at column 3. Column 3 of this row is
           // at least 72 on all three pages, at 99, 72 and 98.
           if (SelectedSign2 == 1)
            {
                selectPosot= 81;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 28;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 98;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 74;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 25;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 82;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 73;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 72;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 46;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 47;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 83;
            }
            else if (SelectedSign2 == 12)
            {
                selectPosot= 71;
            }

          }else if (SelectedSign1 == 12){
           // Row 12 on page 3, the final row tested. Its highest value is 74 on the diagonal, so
           // no pair with SelectedSign1 12 scores above 74 on this page, and column 1 gives 27.
           if (SelectedSign2 == 1)
            {
                selectPosot= 27;
            }
            else if (SelectedSign2 == 2)
            {
                selectPosot= 63;
            }
            else if (SelectedSign2 == 3)
            {
                selectPosot= 70;
            }
            else if (SelectedSign2 == 4)
            {
                selectPosot= 71;
            }
            else if (SelectedSign2 == 5)
            {
                selectPosot= 60;
            }
            else if (SelectedSign2 == 6)
            {
                selectPosot= 46;
            }
            else if (SelectedSign2 == 7)
            {
                selectPosot= 64;
            }
            else if (SelectedSign2 == 8)
            {
                selectPosot= 72;
            }
            else if (SelectedSign2 == 9)
            {
                selectPosot= 56;
            }
            else if (SelectedSign2 == 10)
            {
                selectPosot= 65;
            }
            else if (SelectedSign2 == 11)
            {
                selectPosot= 73;
            }
            else if (SelectedSign2 == 12)
            {
                // The last cell of the last table. A call with page 3 and both signs at 12 makes
                // 27 comparisons to reach it: 3 for the page, 12 for the row and 12 for the
                // column.
                selectPosot= 74;
            }
           }
        }
       // Returns the one cell that matched, or 0 if none did. Every branch only assigns a local,
       // so the same page and the same two field values always give the same result, and no other
       // state enters the score.
       return selectPosot;
    }
}
