/*
 * Plain data shapes shared by the graph code: a struct of layout, font and text settings for
 * placing a control, enums for cursor display and axis limit modes, a pen description, per-channel
 * chart parameters, and a holder of two-dimensional min, max and average arrays. All are structs
 * or enums, so assigning one copies its fields, while reference-typed fields such as the arrays
 * and Font stay shared between the copies.
 */
using System.Drawing;

using System.Drawing.Drawing2D;

 

namespace GarlaVo

{
    //コントロール位置を決める

    public   struct ControlPositionType

    {

        public float Left;

        public float Top;

        public float Width;

        public float Height;


        //見出し文字を作る

        public float FontSize;

        public string FontName;

        public long Fontcolor;

        public FontStyle FontStyle;


        //見出し文字は置けない

        public string TextAlign;

        public string Text;


        public string Shape;

        public float order;

        public string Name;


        public Font Font;


    };


    public enum CursorDispMode

    {
        Val_0=0,

        MouseMove = 1,
        Val_2 = 2,
        Val_3 = 3
    };

    public enum LimitMode

    {

        Custom = 0,

        FollowChanel = 1,

        FollowGraph = 2

    };

    
 public struct PEN_USE
    {

        public Color Color;
        public float Width;
        public SmoothingMode SmoothingMode;
    };

 public struct GrapParaType

 {

     public Color chartlblColor;

     public PEN_USE chartPen;

     public int chartValue;

     public short chartPMBt;

 };


 public struct MaxMinDataType

 {

     public double[,] minValue;

     public double[,] maxValue;

     public double[,] averagevalue;

     public int[,] averageCount;

     public double[,] averageSum;

     public bool[,] valueAxist; // It is used to check weather or not channel name with matching record found in certain log file. 

 };
}
