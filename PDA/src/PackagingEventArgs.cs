/*
 * Carries packaging data to event handlers as a plain set of read/write properties, each backed by
 * one private field with no checks or logic. A handler reads exactly the values the raiser set.
 * Whatever the raiser leaves unset keeps its default: null for the strings and the DataTable, 0
 * for the ints and false for IsNewPackaging.
 */
using System;
using System.Data;
namespace PDA
{
	public class PackagingEventArgs : EventArgs
	{
        private string pkID;
        private int inGoodsID;
        private string lblText;
        private int inPackagingID;
        private string packagingID;
        private string packagingLayer;
        private string startDate;
        /// <summary>
        /// L12 through L45 and YCQL1 through YCQL4 are independent ints, and nothing here ties them
        /// to one another or to a range.
        /// </summary>
        private int l12;
        private int l23;
        private int l34;
        private int l45;
        /// <summary>
        /// Holds the DataTable reference it was given, so changes a handler makes to the table are
        /// seen by everyone else holding that reference.
        /// </summary>
        private DataTable dtPackagingDtl;
        private bool isNewPackaging;
        private int ycql1;
        private int ycql2;
        private int ycql3;
        private int ycql4;

        public string LblText
        {
            get { return lblText; }
            set { lblText = value; }
        }

        public string PkID
        {
            get { return pkID; }
            set { pkID = value; }
        }

        public int InGoodsID
        {
            get { return inGoodsID; }
            set { inGoodsID = value; }
        }

        public int InPackagingID
        {
            get { return inPackagingID; }
            set { inPackagingID = value; }
        }

        public string PackagingID
        {
            get { return packagingID; }
            set { packagingID = value; }
        }

        public string PackagingLayer
        {
            get { return packagingLayer; }
            set { packagingLayer = value; }
        }

        public string StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        public int L12
        {
            get { return l12; }
            set { l12 = value; }
        }

        public int L23
        {
            get { return l23; }
            set { l23 = value; }
        }

        public int L34
        {
            get { return l34; }
            set { l34 = value; }
        }

        public int L45
        {
            get { return l45; }
            set { l45 = value; }
        }

        public DataTable DtPackagingDtl
        {
            get { return dtPackagingDtl; }
            set { dtPackagingDtl = value; }
        }

        public bool IsNewPackaging
        {
            get { return isNewPackaging; }
            set { isNewPackaging = value; }
        }

        public int YCQL1
        {
            get { return ycql1; }
            set { ycql1 = value; }
        }

        public int YCQL2
        {
            get { return ycql2; }
            set { ycql2 = value; }
        }

        public int YCQL3
        {
            get { return ycql3; }
            set { ycql3 = value; }
        }

        public int YCQL4
        {
            get { return ycql4; }
            set { ycql4 = value; }
        }

        /// <summary>
        /// Builds an empty instance; the caller fills it through the property setters.
        /// </summary>
        public PackagingEventArgs()
        {
        }
    }
}
