/*
 * Holds one charge record: its ID, a ChargeType, the charge standard, the person and flux record
 * it relates to, the amount and the operator. Property names match the DBChargeA columns except
 * Type, whose column constant is DBChargeA.ChargeType. Both constructors set Type to
 * ChargeType.New and ChargeStandardID to 1. The class offers a MemberwiseClone copy plus an
 * explicit ICloneable.Clone that copies each property.
 */
using System;
using SOLRINIX.Lib.Enums;

namespace SOLRINIX.Lib.Record
{
    /// <summary>
    /// 收费信息表
    /// </summary>
    public class ChargeInfo : ICloneable
    {
        private int _id;
        /// <summary>
        /// 计费信息序号
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private ChargeType _chargeType;
        /// <summary>
        /// 计费类型
        /// </summary>
        public ChargeType Type
        {
            get { return _chargeType; }
            set { _chargeType = value; }
        }

        private int _chargeStandardID;
        /// <summary>
        /// 计费标准序号
        /// </summary>
        public int ChargeStandardID
        {
            get { return _chargeStandardID; }
            set { _chargeStandardID = value; }
        }

        private int _personID;
        /// <summary>
        /// 收费人员序号
        /// </summary>
        public int PersonID
        {
            get { return _personID; }
            set { _personID = value; }
        }

        /// <summary>
        /// FluxID links this charge to a flux record by number only. The class holds no FluxInfo
        /// reference and checks nothing about the value.
        /// </summary>
        private int _fluxID;
        /// <summary>
        /// 流量记录序号
        /// </summary>
        public int FluxID
        {
            get { return _fluxID; }
            set { _fluxID = value; }
        }

        /// <summary>
        /// Charge holds a whole number, so an amount with a fractional part cannot be represented
        /// in this field.
        /// </summary>
        private int _charge;
        /// <summary>
        /// 收费
        /// </summary>
        public int Charge
        {
            get { return _charge; }
            set { _charge = value; }
        }

        private int _operatorID;
        /// <summary>
        /// 操作人员序号
        /// </summary>
        public int OperatorID
        {
            get { return _operatorID; }
            set { _operatorID = value; }
        }

        /// <summary>
        /// 显示计费类型
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Shows the enum name of Type, so a new record prints New. An int cast to ChargeType
            // that has no named member prints as its number.
            return Type.ToString();
        }

        /// <summary>
        /// 空构造函数
        /// </summary>
        public ChargeInfo()
        {
            // These defaults are repeated in ChargeInfo(int), so change both constructors
            // together.
            ID = 0;
            Type = ChargeType.New;
            ChargeStandardID = 1;
            PersonID = 0;
            FluxID = 0;
            Charge = 0;
            OperatorID = 0;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id">计费信息序号</param>
        public ChargeInfo(int id)
        {
            this.ID = id;
            Type = ChargeType.New;
            ChargeStandardID = 1;
            PersonID = 0;
            FluxID = 0;
            Charge = 0;
            OperatorID = 0;
        }

        /// <summary>
        /// 浅复制
        /// </summary>
        /// <returns>复制后的对象</returns>
        public ChargeInfo Clone()
        {
            return (ChargeInfo)this.MemberwiseClone();
        }


        /// <summary>
        /// 深复制
        /// </summary>
        /// <returns>复制后的对象</returns>
        Object ICloneable.Clone()
        {
            // Reached only through ICloneable. Copies all seven properties onto a defaulted
            // object, so the result matches the public Clone.
            ChargeInfo charge = new ChargeInfo();
            charge.ID = this.ID;
            charge.Type = this.Type;
            charge.ChargeStandardID = this.ChargeStandardID;
            charge.PersonID = this.PersonID;
            charge.FluxID = this.FluxID;
            charge.Charge = this.Charge;
            charge.OperatorID = this.OperatorID;
            return charge;
        }
    }
}
