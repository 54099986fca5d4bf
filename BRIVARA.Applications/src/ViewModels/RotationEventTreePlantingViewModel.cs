/*
 * Extends the default event view model for tree planting events by adding a choice of stocking
 * level. The constructor takes the stocking level groups from the referenced regime event,
 * preselects the group that matches the event's current level, and adds a weak listener for
 * StockingLevel changes so that EventIntensity refreshes. Detach removes that listener before
 * calling the base class.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.NCAS.Foundation;
using BRIVARA.Domain;
using BRIVARA.Applications.Views;

namespace BRIVARA.Applications.ViewModels
{
    [Export]
    public class RotationEventTreePlantingViewModel
        : RotationEventDefaultViewModel
    {            
        private readonly RotationTreePlanting _rotationTreePlanting;
        private readonly IEnumerable<StockingLevelGroup> _availableStockingLevelGroups;
        private StockingLevelGroup _selectedStockingLevelGroup;

        [ImportingConstructor]
        public RotationEventTreePlantingViewModel( 
            IRotationEventDefaultView view,
            Management management,
            Rotation rotation,
            RotationTreePlanting rotationEvent )
            : base( view, management, rotation, rotationEvent )
        {
            if ( rotationEvent == null )
                throw new ArgumentNullException( "rotationEvent" );

            _rotationTreePlanting = rotationEvent;

            // If the referenced regime event is not a RegimeTreePlanting, there are no groups and
            // no selection, and AvailableStockingLevelGroups returns null.
            var regimeTreePlanting = _rotationTreePlanting.RegimeEventReference.Value as RegimeTreePlanting;
            if( regimeTreePlanting == null )
            {
                _selectedStockingLevelGroup = null;
                _availableStockingLevelGroups = null;
            }
            else
            {
                _availableStockingLevelGroups = regimeTreePlanting.StockingLevelGroups;
                // Stays null when no group has the event's current stocking level.
                _selectedStockingLevelGroup = _availableStockingLevelGroups.FirstOrDefault( s => s.StockingLevel == _rotationTreePlanting.StockingLevel );
            }

            // Added through the base class's weak listener helper and removed in Detach.
            AddWeakEventListener( _rotationTreePlanting, RotationTreePlantingPropertyChanged );
        }

        public override void Detach()
        {
            RemoveWeakEventListener( _rotationTreePlanting, RotationTreePlantingPropertyChanged );
            base.Detach();
        }

        private void RotationTreePlantingPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
        {
            if( e.PropertyName == "StockingLevel" )
            {
                RaisePropertyChanged( "EventIntensity" );
            }      
        }

        public override string EventIntensity
        {
            get
            {
                string stockingLevel = "";
                // A stocking level other than the three handled leaves the text as "Stocking
                // Level: " with nothing after it.
                switch (_rotationTreePlanting.StockingLevel)
                {
                    case StockingLevelEnum.Low:
                        stockingLevel = Properties.Resources.StockingLevelEnum_Low;
                        break;
                    case StockingLevelEnum.Medium:
                        stockingLevel = Properties.Resources.StockingLevelEnum_Medium;
                        break;
                    case StockingLevelEnum.High:
                        stockingLevel = Properties.Resources.StockingLevelEnum_High;
                        break;
                }

                return String.Format("Stocking Level: {0}", stockingLevel);
            }
        }

        public IEnumerable<StockingLevelGroup> AvailableStockingLevelGroups
        {
            get{ return _availableStockingLevelGroups;}
        }

        public StockingLevelGroup SelectedStockingLevelGroup
        {
            get
            {
                return _selectedStockingLevelGroup;
            }
            set
            {
                if ( _selectedStockingLevelGroup == value )
                    return;

                _selectedStockingLevelGroup = value;

                // The value must not be null, since its level is copied to the domain event. The
                // domain event's StockingLevel notification then refreshes EventIntensity through
                // the handler above.
                _rotationTreePlanting.StockingLevel = _selectedStockingLevelGroup.StockingLevel;

                RaisePropertyChanged( "SelectedStockingLevelGroup" );
            }
        }
    }



            
}
